/*
 * Reads, lists, saves and deletes original color records through stored procedures, and generates
 * new codes per brand. The home is the entry point. A single lookup goes through the entity's
 * GetData and then Load. List lookups call GetAllOrginalColorId through Registry and return plain
 * refs without building entities. GetBaseColorCollection turns rows into base color entities by
 * asking the base color home for each one. Every DB method opens a reader, copies what it needs,
 * and closes the reader before returning.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Ixdenex.Entity
{
    public class TalmetraOrginalColorHome : HomeBase<TalmetraOrginalColorDB, StrEntityKey>
    {
        /// <summary>
        /// get talmetra base color in home
        /// </summary>
        public TalmetraOrginalColor GetOrginalColor(string id)
        {
            // The entity is returned even when Established is false, so callers must check it
            // before trusting the loaded fields.
            TalmetraOrginalColor entity = new TalmetraOrginalColor(id);

            entity = (TalmetraOrginalColor)entity.GetData();

            return entity;
        }

        public List<TalmetraOrginalColorRef> GetAllOrginalColor()
        {
            // Passes an empty search code to get the full list; the procedure decides what an
            // empty code matches.
            return Registry.GetAllOrginalColorId(string.Empty);
        }
        /// <summary>
        /// Get Color by mapping pantone description
        /// </summary>
        public List<TalmetraOrginalColorRef> GetAllOrginalColor(string searchcode)
        {
            return Registry.GetAllOrginalColorId(searchcode);
        }
        /// <summary>
        /// get SHELL object
        /// </summary>
        public override Entity FindByKey(StrEntityKey k)
        {
            // Returns an unloaded shell that holds only the key.
            return new TalmetraOrginalColor(k.KeyString);
        }
    }

    public class TalmetraOrginalColorDB : RegularDB<StrEntityKey, TalmetraOrginalColorRef>
    {
        /// <summary>
        /// load entity
        /// </summary>
        public override bool Load(ref TalmetraOrginalColorRef r)
        {
            System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@pcId", System.Data.SqlDbType.Char,11)
            };
            // Only Code is sent, as an 11-character Char value.
            pars[0].Value = r.Code;

            string proc = "aspx_GetOrgColor";
            Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader(proc, pars);

            System.Data.SqlClient.SqlDataReader dr = reader.DataReader;

            bool flag = false;
            // Only the first row is used. Column 3 maps "Y" to true and any other value to false.
            // Columns 4 and 5 go through Convert.ToInt32, which throws on a database null.
            if (dr.Read())
            {
                r.PantoneDescription = dr.GetString(1);
                r.BrandId = dr.GetString(2);
                r.IsActive = (dr.GetString(3) == "Y") ? true : false;
                r.SeasonID = Convert.ToInt32(dr.GetValue(4));
                r.ColorSeries = Convert.ToInt32(dr.GetValue(5));

                flag = true;
            }

            reader.Close();

            return flag;
        }
        /// <summary>
        /// save entity
        /// </summary>
        protected override bool SaveMain(TalmetraOrginalColorRef r)
        {
            System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@pcId", System.Data.SqlDbType.Char, 11),
				new System.Data.SqlClient.SqlParameter("@pcDesc", System.Data.SqlDbType.NChar, 50),
                new System.Data.SqlClient.SqlParameter("@pcactv", System.Data.SqlDbType.Char),
                new System.Data.SqlClient.SqlParameter("@pnsean", System.Data.SqlDbType.Int),
                new System.Data.SqlClient.SqlParameter("@pnseri", System.Data.SqlDbType.Int),
                new System.Data.SqlClient.SqlParameter("@pcuser",System.Data.SqlDbType.NVarChar,40)
			};
            pars[0].Value = r.Code;
            pars[1].Value = r.PantoneDescription;
            // IsActive is written back as "Y" or "N", the reverse of the mapping in Load.
            pars[2].Value = (r.IsActive) ? "Y" : "N";
            pars[3].Value = r.SeasonID;
            pars[4].Value = r.ColorSeries;
            pars[5].Value = r.username;

            // Returns true whenever NonQuery returns without throwing.
            Ixdenex.Common.DBClient.NonQuery("aspx_SaveOrgColor", pars);

            return true;
        }


        /// <summary>
        /// Get collection of TalmetraBaseColor
        /// </summary>
        internal List<TalmetraBaseColor> GetBaseColorCollection(string pntnCode)
        {
            System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@pcPntnCode", System.Data.SqlDbType.Char, 7) };
            pars[0].Value = pntnCode;

            string proc = "aspx_GetOrgBaseColors";
            Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader(proc, pars);

            System.Data.SqlClient.SqlDataReader dr = reader.DataReader;

            List<TalmetraBaseColor> list = new List<TalmetraBaseColor>();

            while (dr.Read())
            {
                // Column 0 is the board key and column 1 the color id; each row costs one
                // GetTalmetraBaseColor lookup.
                string pcBrand = dr.GetValue(0).ToString();
                string color = dr.GetValue(1).ToString();

                TalmetraColorBoard b = new TalmetraColorBoard(pcBrand);
                TalmetraBaseColor c = TalmetraBaseColor.Home.GetTalmetraBaseColor(b, color);

                // Rows whose base color does not load are dropped, so the list can be shorter than
                // the number of rows.
                if (c.Established)
                    list.Add(c);
            }

            reader.Close();

            return list;
        }

        internal List<TalmetraOrginalColorRef> GetAllOrginalColorId(string searchcode)
        {
            System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@pcPntnCode", System.Data.SqlDbType.VarChar, 11) };
            // The search code is sent as VarChar, so it keeps its own length without padding.
            pars[0].Value = searchcode;

            string proc = "aspx_GetOrgColors";
            Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader(proc, pars);

            System.Data.SqlClient.SqlDataReader dr = reader.DataReader;

            List<TalmetraOrginalColorRef> list = new List<TalmetraOrginalColorRef>();

            // Each ref is filled straight from its row, using Load's column mapping plus column 0
            // as Code; no GetData call is made per row.
            while (dr.Read())
            {
                TalmetraOrginalColorRef ref1 = new TalmetraOrginalColorRef();
                ref1.Code = dr.GetString(0);
                ref1.PantoneDescription = dr.GetString(1);
                ref1.BrandId = dr.GetString(2);
                ref1.IsActive = dr.GetString(3) == "Y" ? true : false;
                ref1.SeasonID = Convert.ToInt32(dr.GetValue(4));
                ref1.ColorSeries = Convert.ToInt32(dr.GetValue(5));

                list.Add(ref1);
            }

            reader.Close();

            return list;
        }



        /// <summary>
        /// Returns the first column of the first row, or an empty string if the procedure returns
        /// no rows.
        /// </summary>
        public string GenNewPantoneCode(TalmetraBrand brand)
        {
            System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@pcBran", System.Data.SqlDbType.Char, 3) };
            // brand.Id is sent as a 3-character Char value.
            pars[0].Value = brand.Id;

            string proc = "aspx_GenPantoneCode";
            Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader(proc, pars);

            System.Data.SqlClient.SqlDataReader dr = reader.DataReader;

            string pt = "";
            if (dr.Read())
            {
                pt = dr.GetString(0);
            }

            reader.Close();

            return pt;
        }


        /// <summary>
        /// DeletePantone 
        /// </summary>
        /// <param name="pantone"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        public bool DeletePantone(string pantone, string username)
        {
            System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@pcpton", System.Data.SqlDbType.Char, 11)
				,new System.Data.SqlClient.SqlParameter("@pcuser", System.Data.SqlDbType.NVarChar, 40)
			};
            pars[0].Value = pantone;
            pars[1].Value = username;


            string proc = "aspx_DeletePantoneCode";
            Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader(proc, pars);

            System.Data.SqlClient.SqlDataReader dr = reader.DataReader;

            bool flag = false;
            // The result is true only when the first row's first column is exactly "Y"; no row, or
            // any other value, gives false.
            if (dr.Read())
            {
                flag = (dr.GetString(0) == "Y") ? true : false;
            }

            reader.Close();

            return flag;
        }


    }
}
