using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;

namespace Ixdenex.Common
{
    /// <summary>
    /// Data kept in HttpRuntime.Cache under its Cachekey for Timespan (outside ASP.NET too, where
    /// that cache lives in the process's memory).
    /// </summary>
    [Serializable]
    public abstract class CacheData
    {
        protected bool _needRefresh;
        protected CacheMode _cachDataMode;
        private TimeSpan _timespan;

        public CacheData(TimeSpan lifetime)
        {
            _timespan = lifetime;
            _needRefresh = false;
            _cachDataMode = CacheMode.NormalData;
        }

        /// <summary>
        /// The key the data is cached under; null keeps it out of the cache.
        /// </summary>
        protected virtual string Cachekey
        {
            get { return null; }
        }

        /// <summary>
        /// Fills this instance from its source; false when there is no data.
        /// </summary>
        protected virtual bool GenData()
        {
            return false;
        }

        /// <summary>
        /// Whether a cached instance may still be handed out.
        /// </summary>
        protected virtual bool IsEffective()
        {
            return true;
        }

        /// <summary>
        /// When true, GetData reloads instead of using the cached instance.
        /// </summary>
        public virtual bool NeedRefresh
        {
            get { return _needRefresh; }
            set { _needRefresh = value; }
        }

        public TimeSpan Timespan
        {
            get { return _timespan; }
            set { _timespan = value; }
        }

        public CacheMode CachDataMode
        {
            get { return _cachDataMode; }
            set { _cachDataMode = value; }
        }

        /// <summary>
        /// Returns the cached instance for Cachekey while it is effective and no refresh is asked
        /// for. Otherwise this instance runs GenData; when that succeeds it is cached. This
        /// instance is returned either way, so callers check its own state (e.g. Established).
        /// </summary>
        public CacheData GetData()
        {
            string key = Cachekey;
            if (key != null && !NeedRefresh)
            {
                CacheData cached = HttpRuntime.Cache[key] as CacheData;
                if (cached != null && cached.IsEffective())
                    return cached;
            }
            if (GenData())
            {
                _needRefresh = false;
                Save(this);
            }
            return this;
        }

        /// <summary>
        /// Caches data under its own Cachekey for its own Timespan.
        /// </summary>
        public void Save(CacheData data)
        {
            string key = data.Cachekey;
            if (key == null)
                return;
            HttpRuntime.Cache.Insert(key, data, null, DateTime.Now.Add(data.Timespan), Cache.NoSlidingExpiration);
        }

        /// <summary>
        /// Drops all cached data whose key contains text, e.g. a class id ("LINEPLAN") or an
        /// entity id (a style id drops every entry keyed on that style).
        /// </summary>
        public static void RemoveAllCache(string text)
        {
            List<string> keys = new List<string>();
            IDictionaryEnumerator en = HttpRuntime.Cache.GetEnumerator();
            while (en.MoveNext())
            {
                if (((string)en.Key).Contains(text))
                    keys.Add((string)en.Key);
            }
            foreach (string key in keys)
                HttpRuntime.Cache.Remove(key);
        }
    }
}
