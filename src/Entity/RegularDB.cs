/*
 * Database-backed store that is also a key registry. FindKeys and GetObjectsId run SQL through
 * DBClient and read the rows, and the XML helpers convert a reference to and from its XML text.
 * Saving and loading come from BaseDB.
 */
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public abstract class RegularDB<KeyClass, RefClass> : BaseDB<RefClass>, EntityRegistry<KeyClass>, EntityStore<RefClass>
        where KeyClass : EntityKey, new()
        where RefClass : EntityRef
    {
        #region EntityDB Members


        public virtual IList<KeyClass> FindKeys(FindCriteria criteria)
        {
            IList<KeyClass> ret = new List<KeyClass>();
            DBReader dr;

            // Parameters are passed only when present. Each row then builds a fresh key through
            // Assemble, and a query with no rows gives an empty list.
            if (criteria.Parameters != null)
                dr = DBClient.GetDBReader(criteria.Sql, criteria.Parameters);
            else
                dr = DBClient.GetDBReader(criteria.Sql);

            SqlDataReader reader = dr.DataReader;

            while (reader.Read())
            {
                KeyClass k = (default(KeyClass) != null) ? default(KeyClass) : new KeyClass();
                k.Assemble(reader);
                ret.Add(k);
            }
            dr.Close();

            return ret;
        }


        protected virtual List<string> GetObjectsId(SqlParameter[] parameters, string sqlcmd)
        {
            List<string> goodslist = new List<string>();
            DBReader dr;
            if (parameters != null)
                dr = DBClient.GetDBReader(sqlcmd, parameters);
            else
                dr = DBClient.GetDBReader(sqlcmd);

            SqlDataReader reader = dr.DataReader;

            while (reader.Read())
            {
                // Reads only the first column, which must be a non-null string.
                goodslist.Add(reader.GetString(0));
            }
            dr.Close();

            return goodslist;
        }
        #endregion

        /// <summary>
        /// 解析xml为EntityRef
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        protected virtual RefClass DeserializeXml(string xml)
        {
            XmlSerializer x = new XmlSerializer(typeof(RefClass));
            XmlReaderSettings settings = new XmlReaderSettings();
            // Without a resolver, references in the XML to external resources are not fetched.
            settings.XmlResolver = null;

            using (MemoryStream ms = new MemoryStream(UTF8Encoding.UTF8.GetBytes(xml)))
            using (XmlReader reader = XmlReader.Create(ms, settings))
            {
                RefClass r = (RefClass)x.Deserialize(reader);
                return r;
            }

        }

        /// <summary>
        /// 把Entity序列化为字符串
        /// </summary>
        /// <returns></returns>
        protected virtual string SerializeXml(RefClass soul)
        {
            XmlSerializer x = new XmlSerializer(typeof(RefClass));
          
            // ToArray still returns the bytes after the memory stream is closed, and they are
            // decoded as UTF-8.
            using(MemoryStream ms=new MemoryStream())
            {
             
                x.Serialize(ms, soul);
                ms.Close();
                return UTF8Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
