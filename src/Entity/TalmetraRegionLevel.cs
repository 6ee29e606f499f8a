using System;
using System.Collections.Generic;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// A level that the sales reports group regions by (LevelId is sent as @pnlevl), with the
    /// level right below it; the lowest level, the shops, has none. The levels are the rows of
    /// aspx_GetAllRegnLevl: the level and the level below it (null at the lowest).
    /// </summary>
    [Serializable]
    public class TalmetraRegionLevel
    {
        private static readonly TalmetraRegionLevelHome _home = new TalmetraRegionLevelHome();
        private int _levelId;
        private int? _lowerLevelId;

        /// <summary>
        /// A level by its id alone, with no level below it.
        /// </summary>
        public TalmetraRegionLevel(int levelId)
        {
            _levelId = levelId;
        }

        internal TalmetraRegionLevel(int levelId, int? lowerLevelId)
        {
            _levelId = levelId;
            _lowerLevelId = lowerLevelId;
        }

        public static TalmetraRegionLevelHome Home
        {
            get { return _home; }
        }

        public string Id
        {
            get { return _levelId.ToString(); }
        }

        public int LevelId
        {
            get { return _levelId; }
        }

        internal int? LowerLevelId
        {
            get { return _lowerLevelId; }
        }

        public TalmetraRegionLevel LowerLevel
        {
            get { return _lowerLevelId.HasValue ? Home.GetRegionLevel(_lowerLevelId.Value) : null; }
        }
    }

    public enum StoreLevelType
    {
        STORE,
        SUBSTORE
    }

    public class TalmetraRegionLevelHome
    {
        /// <summary>
        /// Null for an id that is no level.
        /// </summary>
        public TalmetraRegionLevel GetRegionLevel(int levelId)
        {
            return GetAllRegionLevel().Find(delegate(TalmetraRegionLevel l) { return l.LevelId == levelId; });
        }

        /// <summary>
        /// STORE is the lowest level, SUBSTORE the level right above it.
        /// </summary>
        public TalmetraRegionLevel GetRegionLevel(StoreLevelType type)
        {
            List<TalmetraRegionLevel> levels = GetAllRegionLevel();
            TalmetraRegionLevel store = levels.Find(delegate(TalmetraRegionLevel l) { return !l.LowerLevelId.HasValue; });
            if (type == StoreLevelType.STORE || store == null)
                return store;
            return levels.Find(delegate(TalmetraRegionLevel l) { return l.LowerLevelId == store.LevelId; });
        }

        private List<TalmetraRegionLevel> GetAllRegionLevel()
        {
            List<TalmetraRegionLevel> levels = new List<TalmetraRegionLevel>();
            DBReader rd = DBClient.GetDBReader("aspx_GetAllRegnLevl");
            while (rd.DataReader.Read())
            {
                levels.Add(new TalmetraRegionLevel(rd.DataReader.GetInt32(0),
                    rd.DataReader.IsDBNull(1) ? (int?)null : rd.DataReader.GetInt32(1)));
            }
            rd.Close();
            return levels;
        }
    }
}
