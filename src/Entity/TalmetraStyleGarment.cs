/*
 * Models garment style properties as an entity. TalmetraStyleGarment wraps a StyleGarmentRef whose
 * type is fixed to GARMENT and exposes its two descriptions. TalmetraStyleGarmentHome loads one
 * garment by id, or every garment whose id the registry lists for that type.
 */
using System;
using System.Data;
using Ixdenex.Common;
using System.Data.SqlClient;

namespace Ixdenex.Entity
{
	public class StyleGarmentRef : StylePropertiesRef
	{
		public StyleGarmentRef():base()
		{
		}
	}

    [Serializable]
    public class TalmetraStyleGarment : EntityBase<StyleGarmentRef, TalmetraStyleGarmentDB, TalmetraStyleGarmentHome>, IStyleProperties
	{
		public TalmetraStyleGarment(string id) : base(id)
		{
			// Sets both the id and the GARMENT type on the underlying reference, and
			// TalmetraStyleGarmentDB.Load queries by an Id and a Type.
			_soul.Id = id;
			_soul.Type = StylePropertyType.GARMENT;
		}

		public override string Id
		{
			get { return base.Id; }
			set { base.Id = value; }
		}

		public string StrandDescription
		{
			get { return _soul.Description;}
		}

		public string ShortDescription
		{
			get { return _soul.ShortDescription;}
		}
		
		public override string ClassId
		{
			get { return _classid; }
		}

		private static string _classid = "TalmetraStyleGarment";
	}

	public class TalmetraStyleGarmentHome : HomeBase<TalmetraStyleGarmentDB, StrEntityKey>
	{
		public TalmetraStyleGarment GetTalmetraStyleGarment(string id)
		{
			// GetData may return another instance, so its result is cast and kept. Null is
			// returned when that result is not established.
			TalmetraStyleGarment gp = new TalmetraStyleGarment(id);
			gp = (TalmetraStyleGarment) gp.GetData();
			if (gp.Established)
				return gp;
			else
				return null;
		}

        /// <summary>
        /// The array has one slot per listed id, and a slot is null when that id does not load as
        /// established.
        /// </summary>
        public TalmetraStyleGarment[] GetAllStyleGarment()
        {
            string[] ids = Registry.GetAllItemsId(StylePropertyType.GARMENT.ToString());
            TalmetraStyleGarment[] gps = new TalmetraStyleGarment[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                gps[i] = EntityBase<StyleGarmentRef, TalmetraStyleGarmentDB, TalmetraStyleGarmentHome>.Home.GetTalmetraStyleGarment(ids[i]);
            }
            return gps;
        }

		#region public override functions

		public override Entity FindByKey(StrEntityKey k)
		{
			return new TalmetraStyleGarment(k.KeyString);
		}

		#endregion
	}
}
