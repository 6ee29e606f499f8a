using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// A selling season. Code is its bit in a style's season mask (Smseas, one hex digit), Text
    /// its name as colour boards list it.
    /// </summary>
    [Serializable]
    public class TalmetraSeason : ICloneable
    {
        private int _code;
        private string _text;

        public TalmetraSeason(int code, string text)
        {
            _code = code;
            _text = text;
        }

        public int Code
        {
            get { return _code; }
        }

        public string Text
        {
            get { return _text; }
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public class TalmetraSeasonCollection
    {
        private static TalmetraSeason[] _allSeasons = new TalmetraSeason[] {
            new TalmetraSeason(1, "Spring"),
            new TalmetraSeason(2, "Summer"),
            new TalmetraSeason(4, "Autumn"),
            new TalmetraSeason(8, "Winter")
        };

        /// <summary>
        /// Every season, in the order of their bits.
        /// </summary>
        public static TalmetraSeason[] AllSeasons
        {
            get { return _allSeasons; }
        }
    }
}
