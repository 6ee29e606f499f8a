/*
 * Looks up the mail address stored for a brand and category pair. TalmetraStyleAuditMail joins the
 * two IDs into its key and also keeps them in its StyleAuditMailRef.
 * StyleAuditMailHome.GetStyleAuditMail builds such an entity, calls GetData and casts the result
 * back. StyleAuditMailDB.Load sends both IDs to the stored procedure aspx_LoadStyleAuditor and
 * copies the first column of the first row into MailAddress. Brand and Cate are resolved from the
 * stored IDs through the brand and category homes.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class StyleAuditMailRef : BaseEntityRef
    {
        private string _brandID;
        /// <summary>
        /// brand name.
        /// </summary>
        public string BrandID { get { return _brandID; } set { _brandID = value; } }
        private string _cateID;
        /// <summary>
        /// category
        /// </summary>
        public string CateID { get { return _cateID; } set { _cateID = value; } }
        /// <summary>
        /// mail address
        /// </summary>
        private string _mailAddress;
        /// <summary>
        /// mail address
        /// </summary>
        public string MailAddress { get { return _mailAddress; } set { _mailAddress = value; } }
    }

    public class TalmetraStyleAuditMail : EntityBase<StyleAuditMailRef, StyleAuditMailDB, StyleAuditMailHome>
    {
        /// <summary>
        /// get brand
        /// </summary>
        public TalmetraBrand Brand
        {
            get
            {
                // Nothing is cached here, so each read asks the brand home again with the stored
                // BrandID.
                return EntityBase<BrandRef, BrandDB, BrandHome>.Home.GetBrand(_soul.BrandID);
            }
        }
        /// <summary>
        /// category
        /// </summary>
        public TalmetraCategory Cate
        {
            get
            {
                return EntityBase<CategoryRef, CategoryDB, CategoryHome>.Home.GetCategory(_soul.CateID);
            }
        }
        /// <summary>
        /// mail address
        /// </summary>
        public string MailAddress
        {
            get
            {
                return _soul.MailAddress;
            }
        } 


        /// <summary>
        /// The key joins the two IDs with a double underscore, e.g. brand "ABC" and category "01"
        /// give "ABC__01". Both IDs also go into the soul so that Load can send them to the
        /// database.
        /// </summary>
        public TalmetraStyleAuditMail(string brandID, string cateID)
            : base(brandID + "__" + cateID)
        {
            _soul.BrandID = brandID;
            _soul.CateID = cateID;
        }

        private static string _styleauditmailclassid = "STYLEAUDITMAIL";
        public override string ClassId
        {
            get
            {
                return _styleauditmailclassid;
            }
        }
    }

    /// <summary>
    /// Summary description for StyleAuditMailHome
    /// </summary>
    public class StyleAuditMailHome : HomeBase<StyleAuditMailDB, DupleStrEntityKey>
    {

        public TalmetraStyleAuditMail GetStyleAuditMail(string brandID, string cateID)
        {
            TalmetraStyleAuditMail s = new TalmetraStyleAuditMail(brandID, cateID);
            // There is no Established check here, unlike GetLinePlan, so the entity is returned
            // whether or not Load found a row.
            s = (TalmetraStyleAuditMail)s.GetData();
            return s;
        }

        public override Entity FindByKey(DupleStrEntityKey k)
        {
            // Rebuilds the entity from the key parts in brand-then-category order, the same order
            // the constructor uses to build the key.
            return new TalmetraStyleAuditMail(k.FirstKeyString, k.SecondKeyString);
        }
    }

    /// <summary>
    /// DB operation
    /// </summary>
    public class StyleAuditMailDB : RegularDB<DupleStrEntityKey, StyleAuditMailRef>
    {
        public override bool Load(ref StyleAuditMailRef r)
        {
            // Brand is declared as Char(3) and category as Char(2).
            SqlParameter[] op = new SqlParameter[2]; op[0] = new SqlParameter("@pcBrand", System.Data.SqlDbType.Char, 3); op[1] = new SqlParameter("@pcCate", System.Data.SqlDbType.Char, 2); SqlParameter[] parms = op;
            parms[0].Value = r.BrandID;
            parms[1].Value = r.CateID;

            DBReader reader = DBClient.GetDBReader("aspx_LoadStyleAuditor", parms);
            SqlDataReader dr = reader.DataReader;
            bool res = false;
            // The reader is closed in finally, so it is closed even when GetString throws, for
            // example on a NULL address column.
            try
            {
            // Only the first row is read. With no row, MailAddress keeps its previous value and
            // the method returns false.
            if (dr.Read())
            {
                r.MailAddress = dr.GetString(0);
                res = true;
            }
            }
            finally
            {
                reader.Close();
            }
            return res;
        }
    }
}
