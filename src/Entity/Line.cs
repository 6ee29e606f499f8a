using System;
using System.Collections.Generic;
using System.Text;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Data holder for one line record: Lnline is the code and the other two are its descriptions.
	/// </summary>
	public class LineRef : BaseEntityRef 
	{
		private string _lnline;
		private string _lnedes;
		private string _lnldes;
		
		public string Lnline
		{ 
			get { return _lnline;}
			set {_lnline = value;}
		}

		public string Lnedes
		{ 
			get { return _lnedes;}
			set {_lnedes = value;}
		}

		public string Lnldes
		{ 
			get { return _lnldes;}
			set {_lnldes = value;}
		}

	}

	/// <summary>
	/// LINE class body<br />
	/// The BO for table sylns<br />
	/// - DI register<br />
	/// - Unique code  <br />
	/// - Descript <br />
	/// Line id must be 3 characters and unique
	/// </summary>
	public class TalmetraLine : EntityBase<LineRef,LineDB,LineHome>
	{
		public TalmetraLine(string lineid) : base(lineid)  
		{
			_soul.Lnline = lineid;
		}

		public string Lnedes
		{
			get {return _soul.Lnedes;}
		}

		public string Lnldes
		{
			get {return _soul.Lnldes;}
		}

		private static string _lineclassid = "LINE";

        /// <summary>
        /// get entity class
        /// </summary>
		public override string ClassId
		{
			get {return _lineclassid;}
		}

	}


	/// <summary>
	/// Home for lines; GetLine returns null when the line is not in the database.
	/// </summary>
	public class LineHome : HomeBase<LineDB, StrEntityKey>
	{
        /// <summary>
        /// get talmetra line in home
        /// </summary>
		public TalmetraLine GetLine(string lineid)
		{
			TalmetraLine entity = new TalmetraLine(lineid);

			entity = (TalmetraLine)entity.GetData();

			if (entity.Established)
				return entity;
			else
				return null;
		}



        /// <summary>
        /// get all lines
        /// </summary>
        ///<returns>All Line</returns>
		public TalmetraLine[] GetAllLine()
		{
            //get all lines as string
            string[] lineid = Registry.GetObjectsId();
            //Place the object in temporary collection
            List<TalmetraLine> list = new List<TalmetraLine> ();

            for (int i = 0; i < lineid.Length; i++)
            {
                // GetLine returns null for a missing line, so a code removed between the id query
                // and this load would make the Established check throw.
                TalmetraLine line1 = TalmetraLine.Home.GetLine(lineid[i]);
                if (line1.Established)
                {
                    list.Add(line1);
                }
            }
            TalmetraLine[] all = new TalmetraLine[list.Count];
            list.CopyTo(all);

            return all;

		}

        /// <summary>
        /// get SHELL object
        /// </summary>
		public override Entity FindByKey(StrEntityKey k)
		{
			return new TalmetraLine(k.KeyString);
		}
	}

	public class LineDB : RegularDB<StrEntityKey, LineRef>
	{
        /// <summary>
        /// load entity
        /// </summary>
		public override bool Load(ref LineRef r)
		{
			System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@pcLine", System.Data.SqlDbType.Char,3)
			};
			pars[0].Value = r.Lnline;

			// Columns 1 and 2 hold the two descriptions; column 0 is the line code and is not read
			// back.
			Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader("aspx_loadline", pars);

			System.Data.SqlClient.SqlDataReader dr = reader.DataReader;

			bool flag = false;
			if (dr.Read())
			{
				r.Lnedes = dr.GetString(1);
				r.Lnldes = dr.GetString(2);

				flag = true;
			}

			reader.Close();

			return flag;
		}


        /// <summary>
        /// get entity ids
        /// </summary>
        internal string[] GetObjectsId ()
		{
			string proc = "aspx_GetAllLine";

            //Init
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

			// Returns every line code in the order the procedure gives them.
			Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader(proc);

			System.Data.SqlClient.SqlDataReader dr = reader.DataReader;

			while(dr.Read())
			{
				list.Add(dr.GetString(0));
			}

			reader.Close();

            string[] result = new string[list.Count];
            list.CopyTo(result);

            return result;
		}


        /// <summary>
        /// save entity
        /// </summary>
		protected override bool SaveMain(LineRef r)
		{
            // Lines are read-only here; saving does nothing and still reports success.
            return true;
        }
    }
}
