/*
 * Saves and deletes module rows through the stored procedures aspx_savemodule and
 * aspx_DeleteModule. A module is addressed by its collection id together with its module id, and
 * both are sent on save and on delete. Only saving and deleting are defined here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class ModuleDB : RegularDB<DupleStrEntityKey, ModuleRef>
    {
        protected override bool SaveMain(ModuleRef r)
        {
            SqlParameter[] parms =
            {
                new SqlParameter("@pncollID", SqlDbType.Int),
                new SqlParameter("@pnmoduID", SqlDbType.Int),
                new SqlParameter("@pcDesc", SqlDbType.NVarChar, 100),
                new SqlParameter("@pcRemk", SqlDbType.NVarChar, 100)
            };
            // CollectionID and ModuleID together identify the row.
            parms[0].Value = r.CollectionID;
            parms[1].Value = r.ModuleID;
            parms[2].Value = r.Description;
            parms[3].Value = r.Remark;
            DBClient.NonQuery("aspx_savemodule", parms);
            // Success is reported as soon as NonQuery returns.
            return true;
        }

        internal void DeleteModule(int collid, int moduleid)
        {
            SqlParameter[] parms =
            {
                new SqlParameter("@pncollID", SqlDbType.Int),
                new SqlParameter("@pnmoduID", SqlDbType.Int)
            };
            // Both ids are required; the module id alone is not enough.
            parms[0].Value = collid;
            parms[1].Value = moduleid;
            DBClient.NonQuery("aspx_DeleteModule", parms);
        }
    }
}
