/*
 * Wraps collection maintenance calls. It reads the collection tree and the next free collection
 * and module ids through stored procedures, saves or deletes collections, modules and new stuff
 * types through the entity layer, and links or unlinks fabrics and stuff to a collection with
 * non-query procedures. The id finders return -1 when their procedure yields no row, and
 * SaveColletion and SaveModule skip saving when given -1, so an id from FindNewColId or
 * FindNewModuId can be passed straight in. No state is kept between calls; each method makes its
 * own database call.
 */
using System;
using Ixdenex.Common;
using System.Data.SqlClient;
using System.Data;
using Ixdenex.Entity;
namespace Ixdenex.CollectionMaster
{
    public class CollectionMaster
    {
        /// <summary>
        /// Runs aspx_GenCollectionTree for one brand and year and returns the default view of the
        /// first result table. year must parse as an integer: Convert.ToInt32 throws
        /// FormatException on text such as "abc", while a null string becomes 0.
        /// </summary>
        public DataView GenCollTree(string brand, string year)
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            param[0] = new System.Data.SqlClient.SqlParameter();
            param[0].SqlDbType = System.Data.SqlDbType.Char;
            param[0].Size = 3;
            param[0].ParameterName = "@pcBrnd";
            param[0].Direction = System.Data.ParameterDirection.Input;
            param[0].Value = brand;

            param[1] = new System.Data.SqlClient.SqlParameter();
            param[1].SqlDbType = System.Data.SqlDbType.Int;
            param[1].ParameterName = "pnYear";
            param[1].Direction = System.Data.ParameterDirection.Input;
            param[1].Value = Convert.ToInt32(year);

            DataSet coll = Ixdenex.Common.DBClient.GetDBData("aspx_GenCollectionTree", param);
            return coll.Tables[0].DefaultView;
        }
        
        public int FindNewColId()
        {
            // Reads every row the procedure returns but keeps only the first column of the last
            // one, so with no rows collid stays -1. A NULL in that column makes GetInt32 throw.
            Ixdenex.Common.DBReader sdr = Ixdenex.Common.DBClient.GetDBReader("aspx_FindNewCollId");
            SqlDataReader reader = sdr.DataReader;

            int collid = -1;
            while (reader.Read())
            {
                collid = reader.GetInt32(0);
            }
            sdr.Close();

            return collid;
        }
        public int FindNewModuId(int collid)
        {
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@pncollID",SqlDbType.Int)
            };
            para[0].Direction = ParameterDirection.Input;
            para[0].Value = collid;

            DBReader sdr = Ixdenex.Common.DBClient.GetDBReader("aspx_FindNewModuleID",para);
            SqlDataReader reader = sdr.DataReader;

            int moduid = -1;
            while (reader.Read())
            {
                moduid = reader.GetInt32(0);
            }
            sdr.Close();

            return moduid;
        }

        public void SaveColletion(int collid,string brand,string year,int season,string desc,string remark)
        {
            // An id of -1, the not-found value of FindNewColId, saves nothing; any other id is
            // written through the collection entity's DB object with Active set to true.
            if (collid == -1)
            {
            }
            else
            {
                CollectionRef c = new CollectionRef();
                c.CollectionID = collid;
                c.Brand = brand;
                c.Description = desc;
                c.Year = year;
                c.Remark = remark;
                c.Season = season;
                c.Active = true;
                EntityBase<CollectionRef, CollectionDB, CollectionHome>.DB.Save(c);
            }
        }
        public void DeleteCollection(TalmetraCollection delcol)
        {
            EntityBase<CollectionRef, CollectionDB, CollectionHome>.Home.DeleteCollection(delcol);
        }

        public void SaveModule(int moduleid,int collid,string desc,string remark)
        {
            // An id of -1 makes the call do nothing; otherwise a module row is built from the
            // arguments and saved through the module entity's DB object.
            if (moduleid == -1)
            {
            }
            else
            {
                ModuleRef m = new ModuleRef();
                m.CollectionID = collid;
                m.ModuleID = moduleid;
                m.Description = desc;
                m.Remark = remark;

                EntityBase<ModuleRef, ModuleDB, ModuleHome>.DB.Save(m);
            }
        }
        public void DeleteModule(TalmetraModule delmodule)
        {
            EntityBase<ModuleRef, ModuleDB, ModuleHome>.Home.DeleteModule(delmodule);
        }

        public void AddFabric(string fabricid, int collid)
        {
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@pnfID",SqlDbType.Int),
                new SqlParameter("@pncollID",SqlDbType.Int)
            };
            
            para[0].Direction = ParameterDirection.Input;
            para[0].Value = Convert.ToInt32(fabricid);

            para[1].Direction = ParameterDirection.Input;
            para[1].Value = collid;
            Ixdenex.Common.DBClient.NonQuery("aspx_AddFabric",para);
        }

        public void DeleteFabric(string fabricid,int collid)
        {
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@pnfID",SqlDbType.Int),
                new SqlParameter("@pncollID",SqlDbType.Int)
            };

            para[0].Direction = ParameterDirection.Input;
            para[0].Value = Convert.ToInt32(fabricid);

            para[1].Direction = ParameterDirection.Input;
            para[1].Value = collid;
            Ixdenex.Common.DBClient.NonQuery("aspx_RemoveFabric", para);
        }
        
        public void AddStuff(string stuffid, int collid)
        {
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@pnsID",SqlDbType.Int),
                new SqlParameter("@pncollID",SqlDbType.Int)
            };

            para[0].Direction = ParameterDirection.Input;
            para[0].Value = Convert.ToInt32(stuffid);

            para[1].Direction = ParameterDirection.Input;
            para[1].Value = collid;
            Ixdenex.Common.DBClient.NonQuery("aspx_AddStuff", para);
        }
        public void RemoveStuff(string stuffid, int collid)
        {
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@pnsID",SqlDbType.Int),
                new SqlParameter("@pncollID",SqlDbType.Int)
            };

            para[0].Direction = ParameterDirection.Input;
            para[0].Value = Convert.ToInt32(stuffid);

            para[1].Direction = ParameterDirection.Input;
            para[1].Value = collid;
            Ixdenex.Common.DBClient.NonQuery("aspx_RemoveStuff", para);
        }

        /// <summary>
        /// Saves a new stuff type with the given code and description; IxdenexID is set to the
        /// string "-1" before the entity layer's Save.
        /// </summary>
        public void AddNewStuff(string code,string desc)
        {
            stuffType stuff = new stuffType();
            stuff.IxdenexID = "-1";
            stuff.StuffCode = code;
            stuff.StuffDescription = desc;
            EntityBase<stuffType, StuffTypeDB, StuffTypeHome>.DB.Save(stuff);
        }
    }
}
