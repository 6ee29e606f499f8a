/*
 * Maps supplier records between SQL Server stored procedures and SupplierRef objects, and defines
 * small value classes used alongside them. SupplierDB fills one SupplierRef by its code through
 * Load and writes one back through SaveMain. It also reads lists of suppliers filtered by market,
 * by style, or joined with default attributes for a language. Every read builds SqlParameters,
 * opens a reader through Common.DBClient.GetDBReader, copies columns by ordinal position into
 * entities, and then closes the DBReader wrapper. Because columns are read by index, each method
 * depends on the exact column order its procedure returns. SupplierDefaultAttr, TalmetraName,
 * PoAttr and POFabricRef only hold data and do no database work.
 */
#region Using directives

using System;
using System.Collections.Generic;
using Ixdenex.Common;

#endregion

namespace Ixdenex.Entity
{
    /// <summary>
    /// Data access for supplier entities keyed by StrEntityKey. Load and SaveMain override members
    /// of RegularDB. The internal list readers are extra queries reachable only from inside this
    /// assembly.
    /// </summary>
    public class SupplierDB : RegularDB<StrEntityKey, SupplierRef>
    {
        /// <summary>
        /// Load().
        /// Suppliers' information DataReader, call aspx_loadsupp
        /// </summary>
        public override bool Load(ref SupplierRef r)
        {
            // Load looks up the supplier whose code is already in r.spsupp and fills the other
            // fields of r in place. It returns true when a row came back and false when none did.
            // The single input goes as an 8-character fixed-width Char.
            System.Data.SqlClient.SqlParameter[] parms = new System.Data.SqlClient.SqlParameter[] { 
                new System.Data.SqlClient.SqlParameter("@pcSupp", System.Data.SqlDbType.Char, 8),
            };
            // spsupp is the only field of r read before the query, so it must be set before
            // calling Load; it is not overwritten from the result.
            parms[0].Value = r.spsupp;
            parms[0].Direction = System.Data.ParameterDirection.Input;
            // rd owns the underlying reader and is closed near the end of the method; any early
            // return added between here and that Close must close it as well.
            Common.DBReader rd = Common.DBClient.GetDBReader("aspx_loadsupp", parms);
            System.Data.SqlClient.SqlDataReader reader = rd.DataReader;
            bool result;
            // Only the first row is consumed; if the procedure returns more than one, the rest are
            // ignored.
            if (reader.Read())
            {
                // Each text column follows one pattern: DBNull becomes an empty string, so these
                // fields are never null after a successful Load; otherwise the value is trimmed.
                // Trimming strips fixed-width padding, e.g. 'AB' stored in a Char(8) column
                // arrives as 'AB' plus six spaces and is stored as 'AB'.
                if (!(reader.GetValue(0) is DBNull))
                    r.spcoun = reader.GetString(0).Trim();
                else
                    r.spcoun = string.Empty;

                if (!(reader.GetValue(1) is DBNull))
                    r.spenam = reader.GetString(1).Trim();
                else
                    r.spenam = string.Empty;
                
                if (!(reader.GetValue(2) is DBNull))
                    r.spcnam = reader.GetString(2).Trim();
                else
                    r.spcnam = string.Empty;

                if (!(reader.GetValue(3) is DBNull))
                    r.speadd = reader.GetString(3).Trim();
                else
                    r.speadd = string.Empty;

                if (!(reader.GetValue(4) is DBNull))
                    r.spead2 = reader.GetString(4).Trim();
                else
                    r.spead2 = string.Empty;

                if (!(reader.GetValue(5) is DBNull))
                    r.spead3 = reader.GetString(5).Trim();
                else
                    r.spead3 = string.Empty;

                if (!(reader.GetValue(6) is DBNull))
                    r.spladd = reader.GetString(6).Trim();
                else
                    r.spladd = string.Empty;

                if (!(reader.GetValue(7) is DBNull))
                    r.splad2 = reader.GetString(7).Trim();
                else
                    r.splad2 = string.Empty;

                if (!(reader.GetValue(8) is DBNull))
                    r.splad3 = reader.GetString(8).Trim();
                else
                    r.splad3 = string.Empty;

                if (!(reader.GetValue(9) is DBNull))
                    r.speper = reader.GetString(9).Trim();
                else
                    r.speper = string.Empty;

                if (!(reader.GetValue(10) is DBNull))
                    r.splper = reader.GetString(10).Trim();
                else
                    r.splper = string.Empty;

                if (!(reader.GetValue(11) is DBNull))
                    r.sptele = reader.GetString(11).Trim();
                else
                    r.sptele = string.Empty;

                if (!(reader.GetValue(12) is DBNull))
                    r.spfaxi = reader.GetString(12).Trim();
                else
                    r.spfaxi = string.Empty;

                if (!(reader.GetValue(13) is DBNull))
                    r.spmail = reader.GetString(13).Trim();
                else
                    r.spmail = string.Empty;

                // Unlike the text fields, spbrmp has no else branch, so a DBNull here leaves
                // whatever value r already held. The column is read as a 32-bit int and cast to
                // uint.
                if (!(reader.GetValue(14) is DBNull))
                    r.spbrmp = (uint)reader.GetInt32(14);

                if (!(reader.GetValue(15) is DBNull))
                    r.spcat1 = reader.GetString(15).Trim();
                else
                    r.spcat1 = string.Empty;

                if (!(reader.GetValue(16) is DBNull))
                    r.spcat2 = reader.GetString(16).Trim();
                else
                    r.spcat2 = string.Empty;

                if (!(reader.GetValue(17) is DBNull))
                    r.sprelc = reader.GetString(17).Trim();
                else
                    r.sprelc = string.Empty;

                // The same null-to-empty and trim rule continues one field per line; ordinals 18
                // to 23 map in order to spmlan, spoldc, spothc, sptwnr, spsafr and spfagd.
                if (!(reader.GetValue(18) is DBNull)) r.spmlan = reader.GetString(18).Trim();
                else r.spmlan = string.Empty;
                if (!(reader.GetValue(19) is DBNull)) r.spoldc = reader.GetString(19).Trim();
                else r.spoldc = string.Empty;
                if (!(reader.GetValue(20) is DBNull)) r.spothc = reader.GetString(20).Trim();
                else r.spothc = string.Empty;
                if (!(reader.GetValue(21) is DBNull)) r.sptwnr = reader.GetString(21).Trim();
                else r.sptwnr = string.Empty;
                if (!(reader.GetValue(22) is DBNull)) r.spsafr = reader.GetString(22).Trim();
                else r.spsafr = string.Empty;
                if (!(reader.GetValue(23) is DBNull)) r.spfagd = reader.GetString(23).Trim();
                else r.spfagd = string.Empty;
                // sprisk goes through Convert.ToInt32 on the boxed value, so any numeric column
                // type the converter accepts will load. As with spbrmp, a DBNull keeps the
                // previous value.
                if (!(reader.GetValue(24) is DBNull)) r.sprisk = Convert.ToInt32(reader.GetValue(24));
                if (!(reader.GetValue(25) is DBNull)) r.sptran = reader.GetString(25).Trim();
                else r.sptran = string.Empty;
                if (!(reader.GetValue(26) is DBNull)) r.spbtyp = reader.GetString(26).Trim();
                else r.spbtyp = string.Empty;
                // A null date is replaced by SystemFunction.InitDate() instead of keeping the old
                // value, so spbdat is always assigned on a successful read.
                if (!(reader.GetValue(27) is DBNull)) r.spbdat = Convert.ToDateTime(reader.GetValue(27));
                else r.spbdat = SystemFunction.InitDate();
                if (!(reader.GetValue(28) is DBNull)) r.spcanx = reader.GetString(28).Trim();
                else r.spcanx = string.Empty;

                result = true;
            }
            else
            {
                // A missing supplier is reported only through this false result. No exception is
                // raised, and r keeps all its previous field values, spsupp included.
                result = false;
            }
            // Close runs on both the found and not-found paths, after the flag is set, so one
            // return covers both outcomes.
            rd.Close();
            return result;
        }

        /// <summary>
        /// Writes every field of r, spsupp included, to aspx_savesupp as 30 input parameters. It
        /// returns true once the call completes, and an exception from NonQuery reaches the caller
        /// instead of a false result. Nothing is read back, so r is unchanged.
        /// </summary>
        protected override bool SaveMain(SupplierRef r)
        {
            // Elements are configured by index below, so adding a field means enlarging this array
            // and adding a matching block with name, type, size, direction and value.
            System.Data.SqlClient.SqlParameter[] parms = new System.Data.SqlClient.SqlParameter[]{
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
			    new System.Data.SqlClient.SqlParameter(),
            };
            // Char and NChar parameters are fixed width. A value longer than Size is cut to Size
            // characters when sent; e.g. a 10-character code in this 8-character slot keeps only
            // its first 8 characters.
            parms[0].SqlDbType = System.Data.SqlDbType.Char;
            parms[0].ParameterName = "@pcsupp";
            parms[0].Size = 8;
            parms[0].Direction = System.Data.ParameterDirection.Input;
            parms[0].Value = r.spsupp;
            // The country code goes as a two-character Char, the same width as the market
            // parameter in GetAllSuppByMarket, whose value comes from the same kind of code.
            parms[1].SqlDbType = System.Data.SqlDbType.Char;
            parms[1].ParameterName = "@pccoun";
            parms[1].Size = 2;
            parms[1].Direction = System.Data.ParameterDirection.Input;
            parms[1].Value = r.spcoun;
            parms[2].SqlDbType = System.Data.SqlDbType.Char;
            parms[2].ParameterName = "@pcenam";
            parms[2].Size = 50;
            parms[2].Direction = System.Data.ParameterDirection.Input;
            parms[2].Value = r.spenam;
            // @pccnam is NChar while @pcenam above is Char, so this name goes as Unicode text and
            // the other does not. The address and contact fields that follow are NVarChar or NChar
            // and are likewise Unicode.
            parms[3].SqlDbType = System.Data.SqlDbType.NChar;
            parms[3].Size = 50;
            parms[3].ParameterName = "@pccnam";
            parms[3].Direction = System.Data.ParameterDirection.Input;
            parms[3].Value = r.spcnam;
            parms[4].SqlDbType = System.Data.SqlDbType.NVarChar;
            parms[4].ParameterName = "@pceadd";
            parms[4].Size = 200;
            parms[4].Direction = System.Data.ParameterDirection.Input;
            parms[4].Value = r.speadd;
            parms[5].SqlDbType = System.Data.SqlDbType.NVarChar;
            parms[5].ParameterName = "@pcead2";
            parms[5].Size = 200;
            parms[5].Direction = System.Data.ParameterDirection.Input;
            parms[5].Value = r.spead2;
            parms[6].SqlDbType = System.Data.SqlDbType.NVarChar;
            parms[6].ParameterName = "@pcead3";
            parms[6].Size = 200;
            parms[6].Direction = System.Data.ParameterDirection.Input;
            parms[6].Value = r.spead3;
            parms[7].SqlDbType = System.Data.SqlDbType.NVarChar;
            parms[7].ParameterName = "@pcladd";
            parms[7].Size = 200;
            parms[7].Direction = System.Data.ParameterDirection.Input;
            parms[7].Value = r.spladd;
            parms[8].SqlDbType = System.Data.SqlDbType.NVarChar;
            parms[8].ParameterName = "@pclad2";
            parms[8].Size = 200;
            parms[8].Direction = System.Data.ParameterDirection.Input;
            parms[8].Value = r.splad2;
            parms[9].SqlDbType = System.Data.SqlDbType.NVarChar;
            parms[9].ParameterName = "@pclad3";
            parms[9].Size = 200;
            parms[9].Direction = System.Data.ParameterDirection.Input;
            parms[9].Value = r.splad3;
            parms[10].SqlDbType = System.Data.SqlDbType.NChar;
            parms[10].ParameterName = "@pceper";
            parms[10].Size = 40;
            parms[10].Direction = System.Data.ParameterDirection.Input;
            parms[10].Value = r.speper;
            parms[11].SqlDbType = System.Data.SqlDbType.NChar;
            parms[11].ParameterName = "@pclper";
            parms[11].Size = 40;
            parms[11].Direction = System.Data.ParameterDirection.Input;
            parms[11].Value = r.splper;
            parms[12].SqlDbType = System.Data.SqlDbType.Char;
            parms[12].ParameterName = "@pctele";
            parms[12].Size = 15;
            parms[12].Direction = System.Data.ParameterDirection.Input;
            parms[12].Value = r.sptele;
            parms[13].SqlDbType = System.Data.SqlDbType.Char;
            parms[13].ParameterName = "@pcfaxi";
            parms[13].Size = 15;
            parms[13].Direction = System.Data.ParameterDirection.Input;
            parms[13].Value = r.spfaxi;
            parms[14].SqlDbType = System.Data.SqlDbType.Char;
            parms[14].ParameterName = "@pcmail";
            parms[14].Size = 50;
            parms[14].Direction = System.Data.ParameterDirection.Input;
            parms[14].Value = r.spmail;
            // Int parameters carry no Size. spbrmp is a uint and is assigned to Value as it
            // stands.
            parms[15].SqlDbType = System.Data.SqlDbType.Int;
            parms[15].ParameterName = "@pnbrmp";
            parms[15].Direction = System.Data.ParameterDirection.Input;
            parms[15].Value = r.spbrmp;
            parms[16].SqlDbType = System.Data.SqlDbType.NChar;
            parms[16].ParameterName = "@pccat1";
            parms[16].Size = 50;
            parms[16].Direction = System.Data.ParameterDirection.Input;
            parms[16].Value = r.spcat1;
            parms[17].SqlDbType = System.Data.SqlDbType.NChar;
            parms[17].ParameterName = "@pccat2";
            parms[17].Size = 50;
            parms[17].Direction = System.Data.ParameterDirection.Input;
            parms[17].Value = r.spcat2;
            parms[18].SqlDbType = System.Data.SqlDbType.NChar;
            parms[18].ParameterName = "@pcrelc";
            parms[18].Size = 50;
            parms[18].Direction = System.Data.ParameterDirection.Input;
            parms[18].Value = r.sprelc;
            // @pcmlan is a 100-character Char, the widest fixed-width slot in this call.
            parms[19].SqlDbType = System.Data.SqlDbType.Char;
            parms[19].ParameterName = "@pcmlan";
            parms[19].Size = 100;
            parms[19].Direction = System.Data.ParameterDirection.Input;
            parms[19].Value = r.spmlan;
            parms[20].SqlDbType = System.Data.SqlDbType.Char;
            parms[20].ParameterName = "@pcoldc";
            parms[20].Size = 8;
            parms[20].Direction = System.Data.ParameterDirection.Input;
            parms[20].Value = r.spoldc;
            parms[21].SqlDbType = System.Data.SqlDbType.NChar;
            parms[21].ParameterName = "@pcothc";
            parms[21].Size = 50;
            parms[21].Direction = System.Data.ParameterDirection.Input;
            parms[21].Value = r.spothc;
            // @pctwnr, @pcsafr and @pccanx are one-character Char slots; a longer string is cut to
            // its first character.
            parms[22].SqlDbType = System.Data.SqlDbType.Char;
            parms[22].ParameterName = "@pctwnr";
            parms[22].Size = 1;
            parms[22].Direction = System.Data.ParameterDirection.Input;
            parms[22].Value = r.sptwnr;
            parms[23].SqlDbType = System.Data.SqlDbType.Char;
            parms[23].ParameterName = "@pcsafr";
            parms[23].Size = 1;
            parms[23].Direction = System.Data.ParameterDirection.Input;
            parms[23].Value = r.spsafr;
            parms[24].SqlDbType = System.Data.SqlDbType.Char;
            parms[24].ParameterName = "@pcfagd";
            parms[24].Size = 10;
            parms[24].Direction = System.Data.ParameterDirection.Input;
            parms[24].Value = r.spfagd;
            parms[25].SqlDbType = System.Data.SqlDbType.Int;
            parms[25].ParameterName = "@pnrisk";
            parms[25].Direction = System.Data.ParameterDirection.Input;
            parms[25].Value = r.sprisk;
            parms[26].SqlDbType = System.Data.SqlDbType.Char;
            parms[26].ParameterName = "@pctran";
            parms[26].Size = 10;
            parms[26].Direction = System.Data.ParameterDirection.Input;
            parms[26].Value = r.sptran;
            parms[27].SqlDbType = System.Data.SqlDbType.Char;
            parms[27].ParameterName = "@pcbtyp";
            parms[27].Size = 50;
            parms[27].Direction = System.Data.ParameterDirection.Input;
            parms[27].Value = r.spbtyp;
            // spbdat goes as a DateTime. After a Load of a null date it holds the
            // SystemFunction.InitDate() value, and that value is what gets written back here.
            parms[28].SqlDbType = System.Data.SqlDbType.DateTime;
            parms[28].ParameterName = "@pdbdat";
            parms[28].Direction = System.Data.ParameterDirection.Input;
            parms[28].Value = r.spbdat;
            parms[29].SqlDbType = System.Data.SqlDbType.Char;
            parms[29].ParameterName = "@pccanx";
            parms[29].Size = 1;
            parms[29].Direction = System.Data.ParameterDirection.Input;
            parms[29].Value = r.spcanx;
            // Any result NonQuery returns is discarded, so the true below does not reflect how
            // many rows changed.
            Common.DBClient.NonQuery("aspx_savesupp", parms);
            return true;
        }

        /// <summary>
        /// 读取供应商Attribute
        /// </summary>
        /// <param name="r"></param>
        internal void GetSupplierDefaultAttr(ref SupplierRef r)
        {
            // Fetches the default attribute row for this supplier and attaches it to r.DefAttr as
            // a new SupplierDefaultAttr. The market value comes from r.spcoun and the supplier key
            // from r.Id, so both must be set before the call. Neither Char parameter has a Size,
            // so SqlClient sizes each one from its assigned value.
            System.Data.SqlClient.SqlParameter[] parms ={
                new System.Data.SqlClient.SqlParameter("@pcmakt",System.Data.SqlDbType.Char),
                new System.Data.SqlClient.SqlParameter("@pcsupp",System.Data.SqlDbType.Char),
            };

            parms[0].Value = r.spcoun;
            parms[1].Value = r.Id;

            Common.DBReader dbReader = Common.DBClient.GetDBReader("aspx_GetSuppDefAttr", parms);
            System.Data.SqlClient.SqlDataReader reader = dbReader.DataReader;
            // When no row comes back, r.DefAttr is not touched and keeps any earlier object or
            // null. The method returns void, so callers must inspect DefAttr to tell.
            if (reader.Read())
            {
                // The eight columns are read directly with GetString and are not trimmed, so
                // values keep any padding the procedure returns. pssupp and psmakt are not filled
                // here.
                r.DefAttr = new SupplierDefaultAttr();
                r.DefAttr.pscmpt = reader.GetString(0);
                r.DefAttr.pspytr = reader.GetString(1);
                r.DefAttr.pscoun = reader.GetString(2);
                r.DefAttr.pspymt = reader.GetString(3);
                r.DefAttr.psspmd = reader.GetString(4);
                r.DefAttr.pssppt = reader.GetString(5);
                r.DefAttr.psmail = reader.GetString(6);
                r.DefAttr.psremk = reader.GetString(7);
            }
            dbReader.Close();
        }

        /// <summary>
        /// Returns every supplier for a two-character market code. Rows use the same layout as Load
        /// for ordinals 0 to 28, plus the supplier code at ordinal 29, which gives each row its
        /// key. A market with no suppliers yields an empty array, not null.
        /// </summary>
        internal SupplierRef[] GetAllSuppByMarket(string market)
        {
            System.Data.SqlClient.SqlParameter[] parms ={
                new System.Data.SqlClient.SqlParameter("@pcmakt",System.Data.SqlDbType.Char,2),
            };

            parms[0].Value = market;
            // The whole result set is read before the wrapper is closed, so every SupplierRef is
            // fully built before the method returns.
            Common.DBReader dbReader = Common.DBClient.GetDBReader("aspx_GetSuppByMakt", parms);
            System.Data.SqlClient.SqlDataReader reader = dbReader.DataReader;
            List<SupplierRef> arr = new List<SupplierRef>();
            while (reader.Read())
            {
                // Each row gets a new SupplierRef. spbrmp and sprisk have no else branch, so when
                // their column is DBNull they keep the value a new SupplierRef starts with.
                SupplierRef r = new SupplierRef();
                if (!(reader.GetValue(0) is DBNull)) r.spcoun = reader.GetString(0).Trim();
                else r.spcoun = string.Empty;
                if (!(reader.GetValue(1) is DBNull)) r.spenam = reader.GetString(1).Trim();
                else r.spenam = string.Empty;
                if (!(reader.GetValue(2) is DBNull)) r.spcnam = reader.GetString(2).Trim();
                else r.spcnam = string.Empty;
                if (!(reader.GetValue(3) is DBNull)) r.speadd = reader.GetString(3).Trim();
                else r.speadd = string.Empty;
                if (!(reader.GetValue(4) is DBNull)) r.spead2 = reader.GetString(4).Trim();
                else r.spead2 = string.Empty;
                if (!(reader.GetValue(5) is DBNull)) r.spead3 = reader.GetString(5).Trim();
                else r.spead3 = string.Empty;
                if (!(reader.GetValue(6) is DBNull)) r.spladd = reader.GetString(6).Trim();
                else r.spladd = string.Empty;
                if (!(reader.GetValue(7) is DBNull)) r.splad2 = reader.GetString(7).Trim();
                else r.splad2 = string.Empty;
                if (!(reader.GetValue(8) is DBNull)) r.splad3 = reader.GetString(8).Trim();
                else r.splad3 = string.Empty;
                if (!(reader.GetValue(9) is DBNull)) r.speper = reader.GetString(9).Trim();
                else r.speper = string.Empty;
                if (!(reader.GetValue(10) is DBNull)) r.splper = reader.GetString(10).Trim();
                else r.splper = string.Empty;
                if (!(reader.GetValue(11) is DBNull)) r.sptele = reader.GetString(11).Trim();
                else r.sptele = string.Empty;
                if (!(reader.GetValue(12) is DBNull)) r.spfaxi = reader.GetString(12).Trim();
                else r.spfaxi = string.Empty;
                if (!(reader.GetValue(13) is DBNull)) r.spmail = reader.GetString(13).Trim();
                else r.spmail = string.Empty;
                if (!(reader.GetValue(14) is DBNull)) r.spbrmp = (uint)reader.GetInt32(14);
                if (!(reader.GetValue(15) is DBNull)) r.spcat1 = reader.GetString(15).Trim();
                else r.spcat1 = string.Empty;
                if (!(reader.GetValue(16) is DBNull)) r.spcat2 = reader.GetString(16).Trim();
                else r.spcat2 = string.Empty;
                if (!(reader.GetValue(17) is DBNull)) r.sprelc = reader.GetString(17).Trim();
                else r.sprelc = string.Empty;
                if (!(reader.GetValue(18) is DBNull)) r.spmlan = reader.GetString(18).Trim();
                else r.spmlan = string.Empty;
                if (!(reader.GetValue(19) is DBNull)) r.spoldc = reader.GetString(19).Trim();
                else r.spoldc = string.Empty;
                if (!(reader.GetValue(20) is DBNull)) r.spothc = reader.GetString(20).Trim();
                else r.spothc = string.Empty;
                if (!(reader.GetValue(21) is DBNull)) r.sptwnr = reader.GetString(21).Trim();
                else r.sptwnr = string.Empty;
                if (!(reader.GetValue(22) is DBNull)) r.spsafr = reader.GetString(22).Trim();
                else r.spsafr = string.Empty;
                if (!(reader.GetValue(23) is DBNull)) r.spfagd = reader.GetString(23).Trim();
                else r.spfagd = string.Empty;
                if (!(reader.GetValue(24) is DBNull)) r.sprisk = Convert.ToInt32(reader.GetValue(24));
                if (!(reader.GetValue(25) is DBNull)) r.sptran = reader.GetString(25).Trim();
                else r.sptran = string.Empty;
                if (!(reader.GetValue(26) is DBNull)) r.spbtyp = reader.GetString(26).Trim();
                else r.spbtyp = string.Empty;
                if (!(reader.GetValue(27) is DBNull)) r.spbdat = Convert.ToDateTime(reader.GetValue(27)); else r.spbdat = SystemFunction.InitDate();
                if (!(reader.GetValue(28) is DBNull))
                    r.spcanx = reader.GetString(28).Trim();
                else
                    r.spcanx = string.Empty;
                // The supplier code is stored without Trim, unlike the other text columns, so any
                // fixed-width padding in it is kept.
                if (!(reader.GetValue(29) is DBNull))
                    r.spsupp = reader.GetString(29);
                else
                    r.spsupp = string.Empty;
                arr.Add(r);
            }
            dbReader.Close();
            // The list is copied into an array of exactly its size; e.g. three rows give a
            // length-3 array and zero rows a length-0 array.
            SupplierRef[] a = new SupplierRef[arr.Count];
            arr.CopyTo(a, 0);
            return a;
        }

        /// <summary>
        /// Uses the same row mapping as GetAllSuppByMarket but filters by style code through
        /// aspx_findsuppbystyle. The style parameter has no Size and is sized from its value.
        /// </summary>
        internal SupplierRef[] GetSupplybyStyle(string styleCode)
        {
            System.Data.SqlClient.SqlParameter[] parms ={
                new System.Data.SqlClient.SqlParameter("@pcstyl",System.Data.SqlDbType.Char),
            };
            parms[0].Value = styleCode;

            Common.DBReader dbReader = Common.DBClient.GetDBReader("aspx_findsuppbystyle", parms);
            System.Data.SqlClient.SqlDataReader reader = dbReader.DataReader;
            List<SupplierRef> arr = new List<SupplierRef>();
            while (reader.Read())
            {
                // Load, GetAllSuppByMarket and this loop each copy ordinals 0 to 28 by hand, so a
                // change to the column layout has to be made in all three.
                SupplierRef r = new SupplierRef();
                if (!(reader.GetValue(0) is DBNull)) r.spcoun = reader.GetString(0).Trim();
                else r.spcoun = string.Empty;
                if (!(reader.GetValue(1) is DBNull)) r.spenam = reader.GetString(1).Trim();
                else r.spenam = string.Empty;
                if (!(reader.GetValue(2) is DBNull)) r.spcnam = reader.GetString(2).Trim();
                else r.spcnam = string.Empty;
                if (!(reader.GetValue(3) is DBNull)) r.speadd = reader.GetString(3).Trim();
                else r.speadd = string.Empty;
                if (!(reader.GetValue(4) is DBNull)) r.spead2 = reader.GetString(4).Trim();
                else r.spead2 = string.Empty;
                if (!(reader.GetValue(5) is DBNull)) r.spead3 = reader.GetString(5).Trim();
                else r.spead3 = string.Empty;
                if (!(reader.GetValue(6) is DBNull)) r.spladd = reader.GetString(6).Trim();
                else r.spladd = string.Empty;
                if (!(reader.GetValue(7) is DBNull)) r.splad2 = reader.GetString(7).Trim();
                else r.splad2 = string.Empty;
                if (!(reader.GetValue(8) is DBNull)) r.splad3 = reader.GetString(8).Trim();
                else r.splad3 = string.Empty;
                if (!(reader.GetValue(9) is DBNull)) r.speper = reader.GetString(9).Trim();
                else r.speper = string.Empty;
                if (!(reader.GetValue(10) is DBNull)) r.splper = reader.GetString(10).Trim();
                else r.splper = string.Empty;
                if (!(reader.GetValue(11) is DBNull)) r.sptele = reader.GetString(11).Trim();
                else r.sptele = string.Empty;
                if (!(reader.GetValue(12) is DBNull)) r.spfaxi = reader.GetString(12).Trim();
                else r.spfaxi = string.Empty;
                if (!(reader.GetValue(13) is DBNull)) r.spmail = reader.GetString(13).Trim();
                else r.spmail = string.Empty;
                if (!(reader.GetValue(14) is DBNull)) r.spbrmp = (uint)reader.GetInt32(14);
                if (!(reader.GetValue(15) is DBNull)) r.spcat1 = reader.GetString(15).Trim();
                else r.spcat1 = string.Empty;
                if (!(reader.GetValue(16) is DBNull)) r.spcat2 = reader.GetString(16).Trim();
                else r.spcat2 = string.Empty;
                if (!(reader.GetValue(17) is DBNull)) r.sprelc = reader.GetString(17).Trim();
                else r.sprelc = string.Empty;
                if (!(reader.GetValue(18) is DBNull)) r.spmlan = reader.GetString(18).Trim();
                else r.spmlan = string.Empty;
                if (!(reader.GetValue(19) is DBNull)) r.spoldc = reader.GetString(19).Trim();
                else r.spoldc = string.Empty;
                if (!(reader.GetValue(20) is DBNull)) r.spothc = reader.GetString(20).Trim();
                else r.spothc = string.Empty;
                if (!(reader.GetValue(21) is DBNull)) r.sptwnr = reader.GetString(21).Trim();
                else r.sptwnr = string.Empty;
                if (!(reader.GetValue(22) is DBNull)) r.spsafr = reader.GetString(22).Trim();
                else r.spsafr = string.Empty;
                if (!(reader.GetValue(23) is DBNull)) r.spfagd = reader.GetString(23).Trim();
                else r.spfagd = string.Empty;
                if (!(reader.GetValue(24) is DBNull)) r.sprisk = Convert.ToInt32(reader.GetValue(24));
                if (!(reader.GetValue(25) is DBNull)) r.sptran = reader.GetString(25).Trim();
                else r.sptran = string.Empty;
                if (!(reader.GetValue(26) is DBNull)) r.spbtyp = reader.GetString(26).Trim();
                else r.spbtyp = string.Empty;
                if (!(reader.GetValue(27) is DBNull)) r.spbdat = Convert.ToDateTime(reader.GetValue(27)); else r.spbdat = SystemFunction.InitDate();
                if (!(reader.GetValue(28) is DBNull)) r.spcanx = reader.GetString(28).Trim();
                else r.spcanx = string.Empty;
                // As in GetAllSuppByMarket, the code at ordinal 29 is taken untrimmed, and DBNull
                // becomes an empty string.
                if (!(reader.GetValue(29) is DBNull))
                    r.spsupp = reader.GetString(29);
                else
                    r.spsupp = string.Empty;
                arr.Add(r);
            }
            dbReader.Close();
            SupplierRef[] a = new SupplierRef[arr.Count];
            arr.CopyTo(a, 0);
            return a;
        }

        /// <summary>
        /// Loads a short list of all suppliers with their defaults for a language value, sent as an
        /// Int. It has its own column layout: spsupp, spcnam, spcoun and spmail at ordinals 0 to 3,
        /// then five SupplierDefaultAttr fields at 4 to 8. Other SupplierRef fields are not
        /// assigned here.
        /// </summary>
        internal SupplierRef[] LoadAllSupplierAttr(int userLang)
        {
            System.Data.SqlClient.SqlParameter[] parms ={
                new System.Data.SqlClient.SqlParameter("@pclang",System.Data.SqlDbType.Int),
            };
            parms[0].Value = userLang;
            Common.DBReader dbReader = Common.DBClient.GetDBReader("aspx_LoadSupplierInfo", parms);
            System.Data.SqlClient.SqlDataReader reader = dbReader.DataReader;
            List<SupplierRef> arr = new List<SupplierRef>();
            while (reader.Read())
            {
                SupplierRef r = new SupplierRef();
                // spsupp and spcoun are stored untrimmed here, while spcnam and spmail are
                // trimmed.
                if (!(reader.GetValue(0) is DBNull))
                    r.spsupp = reader.GetString(0);
                else
                    r.spsupp = string.Empty;
                
                if (!(reader.GetValue(1) is DBNull)) 
                    r.spcnam = reader.GetString(1).Trim();
                else 
                    r.spcnam = string.Empty;
                
                if (!(reader.GetValue(2) is DBNull))
                    r.spcoun = reader.GetString(2);
                else
                    r.spcoun = string.Empty;
                
                if (!(reader.GetValue(3) is DBNull))
                    r.spmail = reader.GetString(3).Trim();
                else
                    r.spmail = string.Empty;
                
                // Every row gets a new DefAttr even when all five attribute columns are DBNull, so
                // DefAttr is never null in the returned entries. Its pscmpt, psmail, psremk,
                // pssupp and psmakt stay unassigned.
                r.DefAttr = new SupplierDefaultAttr();
                
                if (!(reader.GetValue(4) is DBNull))
                    r.DefAttr.pspytr = reader.GetString(4).Trim();
                else
                    r.DefAttr.pspytr = string.Empty;
                
                if (!(reader.GetValue(5) is DBNull)) 
                    r.DefAttr.pspymt = reader.GetString(5).Trim();
                else
                    r.DefAttr.pspymt = string.Empty;
                
                if (!(reader.GetValue(6) is DBNull))
                    r.DefAttr.psspmd = reader.GetString(6).Trim();
                else
                    r.DefAttr.psspmd = string.Empty;
                
                if (!(reader.GetValue(7) is DBNull))
                    r.DefAttr.pssppt = reader.GetString(7).Trim();
                else
                    r.DefAttr.pssppt = string.Empty;
                
                if (!(reader.GetValue(8) is DBNull))
                    r.DefAttr.pscoun = reader.GetString(8).Trim();
                else
                    r.DefAttr.pscoun = string.Empty;
                
                arr.Add(r);
            }
            // Closing after the loop has read every row, with an empty result giving a zero-length
            // array as in the other list readers.
            dbReader.Close();
            SupplierRef[] a = new SupplierRef[arr.Count];
            arr.CopyTo(a, 0);
            return a;
        }
    }

    /// <summary>
    /// (non-essential)供应商深度信息
    /// </summary>
    public class SupplierDefaultAttr : BaseEntityRef
    {
        /// <summary>
        /// Each property only stores and returns its string with no check or default, so any
        /// property never assigned reads as null.
        /// </summary>
        private string _pssupp;
        public string pssupp
        {
            set { _pssupp = value; }
            get { return _pssupp; }
        }
        private string _psmakt;
        public string psmakt
        {
            set { _psmakt = value; }
            get { return _psmakt; }
        }
        /// <summary>
        /// GetSupplierDefaultAttr fills pscmpt through psremk from one row, while
        /// LoadAllSupplierAttr fills only pspytr, pscoun, pspymt, psspmd and pssppt. Neither sets
        /// pssupp or psmakt.
        /// </summary>
        private string _pscmpt;
        public string pscmpt
        {
            set { _pscmpt = value; }
            get { return _pscmpt; }
        }
        private string _pspytr;
        public string pspytr
        {
            set { _pspytr = value; }
            get { return _pspytr; }
        }
        private string _pscoun;
        public string pscoun
        {
            set { _pscoun = value; }
            get { return _pscoun; }
        }
        private string _pspymt;
        public string pspymt
        {
            set { _pspymt = value; }
            get { return _pspymt; }
        }
        private string _psspmd;
        public string psspmd
        {
            set { _psspmd = value; }
            get { return _psspmd; }
        }
        private string _pssppt;
        public string pssppt
        {
            set { _pssppt = value; }
            get { return _pssppt; }
        }
        private string _psmail;
        public string psmail
        {
            set { _psmail = value; }
            get { return _psmail; }
        }
        private string _psremk;
        public string psremk
        {
            set { _psremk = value; }
            get { return _psremk; }
        }
    }

    /// <summary>
    /// Pairs a local name with an English name. It has getters only, so the values are fixed once
    /// constructed.
    /// </summary>
    public class TalmetraName
    {
        private string _local;
        private string _english;

        /// <summary>
        /// The parameterless form starts both names as empty strings, so Local and English are
        /// never null unless null is passed to the other constructor.
        /// </summary>
        public TalmetraName()
        {
            _local = "";
            _english = "";
        }

        /// <summary>
        /// Both values are stored exactly as given, null included.
        /// </summary>
        public TalmetraName(string local, string english)
        {
            _local = local;
            _english = english;
        }

        public string Local
        {
            get { return _local; }
        }

        public string English
        {
            get { return _english; }
        }
    }

    /// <summary>
    /// Read-only record of an id with English and local names. The Serializable attribute lets the
    /// runtime serializer accept instances.
    /// </summary>
    [Serializable]
    public class PoAttr
    {
        private string _id;
        private string _ename;
        private string _lname;

        /// <summary>
        /// protected internal limits construction to this assembly and to derived classes; other
        /// code can only read instances handed to it.
        /// </summary>
        protected internal PoAttr(string id, string ename, string lname)
        {
            _id = id;
            _ename = ename;
            _lname = lname;
        }

        #region Property
        /// <summary>
        /// 采购员ID
        /// </summary>
        public string Id
        {
            get { return _id; }
        }
        /// <summary>
        ///  采购员英文
        /// </summary>
        public string EnglishName
        {
            get { return _ename; }
        }
        /// <summary>
        /// 采购员本地名
        /// </summary>
        public string LocalName
        {
            get { return _lname; }
        }
        #endregion
    }

    /// <summary>
    /// Serializable holder for one fabric order line: market, id, order quantity, YYPC, Panton code
    /// and colour code.
    /// </summary>
    [Serializable]
    public class POFabricRef
    {
        private string _fabricPoMarket;
        private string _fabricPoId;
        /// <summary>
        /// OrderQty is a float while YYPC is a decimal, so C# arithmetic that mixes the two needs
        /// an explicit conversion.
        /// </summary>
        private float _orderQty;
        private decimal _yypc;
        private string _pantonCode;

        private string _colorCode;

        /// <summary>
        /// The constructor stores all six values as given. Each can later be replaced through its
        /// setter, and none is checked.
        /// </summary>
        public POFabricRef(string fabricPoMarket, string fabricPOID, float orderQty, decimal yypc, string pantonCode, string colorCode)
        {
            _fabricPoMarket = fabricPoMarket;
            _fabricPoId = fabricPOID;
            _orderQty = orderQty;
            _yypc = yypc;
            _pantonCode = pantonCode;
            _colorCode = colorCode;
        }
        public string FabricPOMarket
        {
            set { _fabricPoMarket = value; }
            get { return _fabricPoMarket; }
        }

        public string FabricPOID
        {
            set { _fabricPoId = value; }
            get { return _fabricPoId; }
        }
        public float OrderQty
        {
            set { _orderQty = value; }
            get { return _orderQty; }
        }
        public decimal YYPC
        {
            set { _yypc = value; }
            get { return _yypc; }
        }
        public string PantonCode
        {
            set { _pantonCode = value; }
            get { return _pantonCode; }
        }
        public string ColorCode
        {
            set { _colorCode = value; }
            get { return _colorCode; }
        }
    }

}
