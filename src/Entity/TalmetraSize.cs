using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// One size of a style: the size code and its description, plus the approval state that
    /// TalmetraSize fills on first access.
    /// </summary>
    public class SizeRef : BaseEntityRef
    {
        private string _szstyl;
        private string _szsize;
        private string _szmsiz;
        private SizeStatusRef _sizeStatus;

        public string Szstyl
        {
            set { _szstyl = value; }
            get { return _szstyl; }
        }

        public string Szsize
        {
            set { _szsize = value; }
            get { return _szsize; }
        }

        public string Szmsiz
        {
            set { _szmsiz = value; }
            get { return _szmsiz; }
        }

        public SizeStatusRef SizeStatus
        {
            set { _sizeStatus = value; }
            get { return _sizeStatus; }
        }
    }

    /// <summary>
    /// A size belongs to its style, so its key is the style key, "__" and the size code.
    /// </summary>
    public class TalmetraSize : EntityBase<SizeRef, SizeDB, SizeHome>
    {
        public TalmetraSize(TalmetraStyle style, string sizeid) : base(sizeid)
        {
            this.Master = style;
            _soul.Szstyl = style.Id;
            _soul.Szsize = sizeid;
        }

        public TalmetraStyle Style
        {
            get { return EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(_soul.Szstyl); }
        }

        public string SizeCode
        {
            get { return _soul.Szsize; }
        }

        public string MSize
        {
            get { return _soul.Szmsiz; }
        }

        public TalmetraSizeStatus SizeStatus
        {
            get
            {
                // Fetched once by style and size and cached on the Ref; the entity is its Host.
                if (_soul.SizeStatus == null)
                {
                    _soul.SizeStatus = EntityBase<SizeStatusRef, SizeStatusDB, SizeStatusHome>.Home.GetSizeStatus(_soul.Szstyl, _soul.Szsize).Soul;
                }
                return (TalmetraSizeStatus)_soul.SizeStatus.Host;
            }
        }

        public override string ClassId
        {
            get { return _sizeclassid; }
        }
        private static string _sizeclassid = "SIZE";
    }

    public class SizeHome : HomeBase<SizeDB, DupleStrEntityKey>
    {
        public TalmetraSize GetSize(TalmetraStyle style, string sizeid)
        {
            TalmetraSize instance = new TalmetraSize(style, sizeid);
            instance = (TalmetraSize)instance.GetData();
            return instance;
        }

        public override Entity FindByKey(DupleStrEntityKey k)
        {
            return new TalmetraSize(EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(k.FirstKeyString), k.SecondKeyString);
        }

        public bool ExistsInPo(TalmetraSize size)
        {
            if (size == null)
            {
                return false;
            }
            else
            {
                return Registry.ExistsInSkun(size.Style.Id, size.SizeCode);
            }
        }
    }

    public class SizeDB : RegularDB<DupleStrEntityKey, SizeRef>
    {
        /// <summary>
        /// Like ColorDB.Load: a size with no saved row is filled from the pending size data but
        /// reported as not found, and a saved size of a style with an unapproved change shows the
        /// pending values.
        /// </summary>
        public override bool Load(ref SizeRef r)
        {
            SqlParameter[] ps = new SqlParameter[2];
            ps[0] = new SqlParameter("@pcStyl", SqlDbType.Char, 11);
            ps[0].Value = r.Szstyl;
            ps[1] = new SqlParameter("@pcSize", SqlDbType.Char, 2);
            ps[1].Value = r.Szsize;
            DBReader dbReader = DBClient.GetDBReader("aspx_loadsize", ps);
            SqlDataReader dr = dbReader.DataReader;
            bool b;
            if (dr.Read())
            {
                r.Szmsiz = dr.GetString(0);
                b = true;
            }
            else
            {
                FillTempSize(ref r);
                b = false;
            }
            dbReader.Close();

            if (b)
            {
                TalmetraStyle style = TalmetraStyle.Home.GetStyle(r.Szstyl);
                if (style.Status != null && style.Status.IsModify && style.Status.StyleStatus != TalmetraStyleStatus.Status.Approve)
                {
                    FillTempSize(ref r);
                }
            }
            return b;
        }

        private void FillTempSize(ref SizeRef r)
        {
            SqlParameter[] ps = new SqlParameter[2] {
                    new SqlParameter("@pcStyl",SqlDbType.Char,11),
                    new SqlParameter("@pcSize",SqlDbType.Char,2)
                };
            ps[0].Value = r.Szstyl;
            ps[1].Value = r.Szsize;
            DBReader dbReader = DBClient.GetDBReader("aspx_loadTempSize", ps);
            SqlDataReader dr = dbReader.DataReader;
            if (dr.Read())
            {
                r.Szmsiz = dr.GetString(0);
            }
            dbReader.Close();
        }

        /// <summary>
        /// True when some SKU of the style uses the size.
        /// </summary>
        internal bool ExistsInSkun(string styleId, string sizeId)
        {
            SqlParameter[] dbParameters = {
                new SqlParameter ("@pcStyle", SqlDbType.Char,11),
                new SqlParameter ("@pcSize", SqlDbType.Char,2)
            };
            dbParameters[0].Value = styleId;
            dbParameters[1].Value = sizeId;
            return Convert.ToBoolean(DBClient.GetScalar("aspx_CheckStyleSize", dbParameters));
        }
    }
}
