/*
 * Stores long and short descriptions per language for an item identified by a class id and a key,
 * loads and saves them through stored procedures, and limits which texts can be read through a bit
 * mask. DescRef keeps the texts in two dictionaries whose keys are language numbers stored as
 * strings. TalmetraDescription wraps a DescRef as _soul and exposes four fixed slots through it.
 * DescriptionHome builds an entity with the chosen flags, loads it through GetData, and returns
 * the shared Empty instance if the load fails. DescriptionDB fills LongDesc from one procedure,
 * and it saves by writing both dictionaries into tables whose returned numbers it passes to a
 * second procedure.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Ixdenex.Entity
{
    /// <summary>
    /// short or long desc of entity
    /// </summary>
    [Serializable ()]
	public class DescRef : BaseEntityRef
    {
        /// <summary>
        /// constructor
        /// </summary>
        public DescRef ()
		{
			// Both dictionaries are created here so that the Contains checks in the accessors
			// below never run on null; assigning null through LongDesc or ShortDesc would make
			// them throw.
			_longDesc = new HybridDictionary ();
			_shortDesc = new HybridDictionary ();
		}

        private string _clas;
        private string _key;
        private HybridDictionary _longDesc;
        private HybridDictionary _shortDesc;

        public string ClassId
        {
            get { return _clas; }
            set { _clas = value; }
        }

        public string KeyId
        {
            get { return _key; }
            set { _key = value; }
        }

        public HybridDictionary LongDesc
        {
            get { return _longDesc; }
            set { _longDesc = value; }
        }

        public HybridDictionary ShortDesc
        {
            get { return _shortDesc; }
            set { _shortDesc = value; }
        }

        /// <summary>
        /// Keys are the string form of the language number, so GetDescription(1) reads the same
        /// entry as Ldes. A missing language falls back to the key "3" entry through Edes, and then
        /// to an empty string. For example, with only "1" stored, GetDescription(2) returns "".
        /// </summary>
        public string GetDescription (int langID)
		{
			if (_longDesc.Contains (langID.ToString ()))
				return _longDesc[langID.ToString ()].ToString ();
			else
				return Edes;
		}

        /// <summary>
        /// Uses the same lookup as GetDescription on the short dictionary, and falls back to Esds.
        /// </summary>
        public string GetShortDescription (int langID)
		{
			if (_shortDesc.Contains (langID.ToString ()))
				return _shortDesc[langID.ToString ()].ToString ();
			else
				return Esds;
		}

        public string Edes
		{
			get
			{
				if (!_longDesc.Contains ("3"))
					return string.Empty;
				else
					return _longDesc["3"].ToString ();
			}

			set
			{
				// The setter calls Add only when the key is absent, because HybridDictionary.Add
				// throws on an existing key; otherwise the indexer overwrites the entry.
				if (!_longDesc.Contains ("3"))
					_longDesc.Add ("3", value);
				else
					_longDesc["3"] = value;
			}
		}

        /// <summary>
        /// Works like Edes, but on the short dictionary under key "3".
        /// </summary>
        public string Esds
		{
			get
			{
				if (!_shortDesc.Contains ("3"))
					return string.Empty;
				else
					return _shortDesc["3"].ToString ();
			}

			set
			{
				if (!_shortDesc.Contains ("3"))
					_shortDesc.Add ("3", value);
				else
					_shortDesc["3"] = value;
			}
		}

        /// <summary>
        /// Ldes and Lsds use key "1" in the long and short dictionaries, with the same empty-string
        /// default and add-or-overwrite setter as Edes.
        /// </summary>
        public string Ldes
		{
			get
			{
				if (!_longDesc.Contains ("1"))
					return string.Empty;
				else
					return _longDesc["1"].ToString ();
			}

			set
			{
				if (!_longDesc.Contains ("1"))
					_longDesc.Add ("1", value);
				else
					_longDesc["1"] = value;
			}
		}

        public string Lsds
		{
			get
			{
				if (!_shortDesc.Contains ("1"))
					return string.Empty;
				else
					return _shortDesc["1"].ToString ();
			}

			set
			{
				if (!_shortDesc.Contains ("1"))
					_shortDesc.Add ("1", value);
				else
					_shortDesc["1"] = value;
			}
		}
    }

    /// <summary>
    /// Description entity class body
    /// </summary>
    [Serializable]
	public class TalmetraDescription : EntityBase<DescRef, DescriptionDB, DescriptionHome>
	{
		/// <summary>
		/// Every description entity reports this constant as its ClassId; the entityclass passed to
		/// the constructor goes into _soul.ClassId instead.
		/// </summary>
		private static string _descclassid = "DESCRIPTION";
		/// <summary>
		/// A single static instance shared by all callers. DescriptionHome returns it whenever
		/// nothing is loaded, so any change made to it is seen by every later caller.
		/// </summary>
		private static TalmetraDescription _empty = new TalmetraDescription ();

		/// <summary>
		/// Bit 1 allows reading Local, bit 2 LocalShort, bit 4 English and bit 8 EnglishShort; the
		/// setters ignore the mask.
		/// </summary>
		private ushort _mask;

        /// <summary>
        /// By default only the local and English long texts are readable: the mask is 1|4 = 5, so
        /// reading LocalShort or EnglishShort throws EntityError.
        /// </summary>
        public TalmetraDescription (string entityclass, string entitykey) : this (entityclass, entitykey, true, false, true, false)
		{
		}

        /// <summary>
        /// The base key joins the class id and the key, so "STYLE" and "A01" give "STYLEA01".
        /// </summary>
        public TalmetraDescription (string entityclass, string entitykey, bool haslocal, bool haslocalshort, bool hasenglish, bool hasenglishshort) : base (entityclass + entitykey)
		{
			_soul.ClassId = entityclass;
			_soul.KeyId = entitykey;

			_mask = (ushort)0;

			if (haslocal)
				_mask = (ushort)(_mask | 1);
			if (haslocalshort)
				_mask = (ushort)(_mask | 2);
			if (hasenglish)
				_mask = (ushort)(_mask | 4);
			if (hasenglishshort)
				_mask = (ushort)(_mask | 8);
		}

        /// <summary>
        /// Sets all four bits (mask 15) so every getter on Empty returns a value instead of
        /// throwing; with no entries stored, each of those values is an empty string.
        /// </summary>
        private TalmetraDescription ()
		{
			_soul.ClassId = "";
			_soul.KeyId = "";
			_mask = (ushort)0;
			_mask = (ushort)(_mask | 1);
			_mask = (ushort)(_mask | 2);
			_mask = (ushort)(_mask | 4);
			_mask = (ushort)(_mask | 8);
		}


        public string Local
		{
			get
			{
				if ((_mask & 1) != 0)
					return _soul.Ldes;
				else
					throw new EntityError (this, "Local", -1, "This method is not allowed");
			}

			// Writes are never checked against the mask, so a value set while its bit is clear
			// cannot be read back through this property.
			set
			{
				_soul.Ldes = value;
			}
		}

        public string LocalShort
		{
			get
			{
				if ((_mask & 2) != 0)
					return _soul.Lsds;
				else
					throw new EntityError (this, "LocalShort", -1, "This method is not allowed");
			}

			set
			{
				_soul.Lsds = value;
			}
		}

        public string English
		{
			get
			{
				if ((_mask & 4) != 0)
					return _soul.Edes;
				else
					throw new EntityError (this, "English", -1, "This method is not allowed");
			}

			set
			{
				_soul.Edes = value;
			}
		}

        public string EnglishShort
		{
			get
			{
				if ((_mask & 8) != 0)
					return _soul.Esds;
				else
					throw new EntityError (this, "EnglishShort", -1, "This method is not allowed");
			}

			set
			{
				_soul.Esds = value;
			}
		}

        /// <summary>
        /// Returns the DescRef's own dictionary rather than a clone, so edits made through it
        /// change this entity's data directly, unlike edits made through Soul.
        /// </summary>
        public IDictionary LongDesc
		{
			get
			{
				return _soul.LongDesc;
			}
		}

        public IDictionary ShortDesc
		{
			get
			{
				return _soul.ShortDesc;
			}
		}

        public override string ClassId
		{
			get
			{
				return _descclassid;
			}
		}

        public static TalmetraDescription Empty
		{
			get
			{
				return _empty;
			}
		}

        /// <summary>
        /// Returns _soul.Clone() cast to DescRef instead of the stored reference.
        /// </summary>
        public override DescRef Soul
		{
			get
			{
				return (DescRef)_soul.Clone ();
			}
		}

        private bool _edit;

        public bool IsEdit
		{
			get
			{
				return _edit;
			}

			set
			{
				_edit = value;
			}
		}
	}

    public class DescriptionHome
    {
        public TalmetraDescription GetDescription (string classid, string key)
		{
			return GetDescription (classid, key, true, false, true, false);
		}

        public TalmetraDescription GetDescription (string classid, string key, bool haslocal, bool haslocalshort, bool hasenglish, bool hasenglishshort)
		{
			// With all four flags false, no entity is built and nothing is read; Empty is returned
			// at once.
			if (haslocal || haslocalshort || hasenglish || hasenglishshort)
			{
				TalmetraDescription entity = new TalmetraDescription (classid, key, haslocal, haslocalshort, hasenglish, hasenglishshort);

				// GetData may return a different object, so its result replaces entity before
				// Established is checked. A failed load yields Empty, never null.
				entity = (TalmetraDescription)entity.GetData ();

				if (entity.Established)
					return entity;
				else
					return TalmetraDescription.Empty;
			}
			else
				return TalmetraDescription.Empty;
		}
	}

    /// <summary>
    /// Description of entity store
    /// </summary>
    public class DescriptionDB : EntityStore<DescRef>
    {
        /// <summary>
        /// load entity
        /// </summary>
        public virtual bool Load (ref DescRef r)
		{
			return Load (ref r, null);
		}

        /// <summary>
        /// load entity
        /// </summary>
        public virtual bool Load (ref DescRef r, string dsConfig)
		{
			SqlParameter[] pars = new SqlParameter[] 
			{
				new SqlParameter ("@pcClas", SqlDbType.Char, 40),
				new SqlParameter ("@pcOkey", SqlDbType.Char, 80)
			};
			pars[0].Value = r.ClassId;
			pars[1].Value = r.KeyId;

			string connstring = EntityDB.GetConnString (dsConfig);

			Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader ("Aspx_LoadDescription2", pars, connstring);
			SqlDataReader dr = reader.DataReader;

			bool result = false;

			// Each row adds one long description keyed by column 0 converted to a string, so a
			// value of 1 becomes "1", the key that GetDescription and Ldes use. Add throws on a
			// duplicate key, so r.LongDesc must not already hold the languages being loaded.
			// ShortDesc is not filled here.
			while (dr.Read ())
			{
				r.LongDesc.Add (System.Convert.ToString (dr.GetValue (0)), dr.GetString (1));
				result = true;
			}

			reader.Close ();

			// The result is true only if at least one row was read.
			return result;
		}


        /// <summary>
        /// Save Entity
        /// </summary>
        public virtual bool Save (DescRef r)
		{
			return Save (r, null);
		}

        /// <summary>
        /// Save Entity
        /// </summary>
        public virtual bool Save (DescRef r, string dsConfig)
		{
			// When a host is attached, Host.Cancel is called before anything is written.
			if (r.Host != null)
			{
				r.Host.Cancel ();
			}

			SqlParameter[] pars = new SqlParameter[] 
			{
				new SqlParameter ("@pcclas" , SqlDbType.Char),
				new SqlParameter ("@pcokey", SqlDbType.Char),
				new SqlParameter ("@pnLdes",SqlDbType.Int),
				new SqlParameter ("@pnSdes",SqlDbType.Int)
			};

			DataTable lDescTable = GenTempTable ();
			DataTable sDescTable = GenTempTable ();

			// Keys and values come back as separate arrays paired by index j, so both helpers must
			// enumerate a dictionary in the same order.
			string[] lang = Ixdenex.Common.SystemFunction.GetCollectionKeys (r.LongDesc);
			object[] longDescValue = Ixdenex.Common.SystemFunction.GetCollectionValues (r.LongDesc);
			string[] shortLang = Ixdenex.Common.SystemFunction.GetCollectionKeys (r.ShortDesc);
			object[] shortDescValue = Ixdenex.Common.SystemFunction.GetCollectionValues (r.ShortDesc);

			for (int j = 0; j < lang.Length; j++)
			{
				DataRow row = lDescTable.NewRow ();
				row["lang"] = lang[j];
				row["desc"] = longDescValue[j].ToString ();

				lDescTable.Rows.Add (row);
			}

			for (int j = 0; j < shortLang.Length; j++)
			{
				DataRow row = sDescTable.NewRow ();
				row["lang"] = shortLang[j];
				row["desc"] = shortDescValue[j].ToString ();

				sDescTable.Rows.Add (row);
			}

			int num1 = 0;
			int num2 = 0;

			// Each table is passed to SaveCacheTable, and the numbers it returns become @pnLdes
			// and @pnSdes for the save procedure.
			num1 = Ixdenex.Common.SystemFunction.SaveCacheTable (lDescTable, dsConfig);
			num2 = Ixdenex.Common.SystemFunction.SaveCacheTable (sDescTable, dsConfig);

			pars[0].Value = r.ClassId;
			pars[1].Value = r.KeyId;
			pars[2].Value = num1;
			pars[3].Value = num2;

			string connstring = EntityDB.GetConnString (dsConfig);
			Ixdenex.Common.DBClient.NonQuery ("aspx_savedesc2", pars, connstring);

			// Returns true whenever NonQuery returns without throwing.
			return true;
		}

        /// <summary>
        /// Each call builds a new table named "mfdesc" with string columns lang and desc; Save adds
        /// one row per dictionary entry.
        /// </summary>
        private DataTable GenTempTable ()
		{
			DataTable mainDesc = new DataTable ("mfdesc");

			mainDesc.Columns.Add (new DataColumn ("lang", typeof (string)));
			mainDesc.Columns.Add (new DataColumn ("desc", typeof (string)));

			return mainDesc;
		}
	}
}
