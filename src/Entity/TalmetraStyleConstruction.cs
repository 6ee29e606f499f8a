/*
 * Loads style construction codes and their descriptions through shared style-property procedures,
 * keyed by the id together with the fixed type CONSTRUCT. The entity sets that type in its
 * constructor, and Load sends it along with the id, so the same procedures serve other property
 * types. The home loads a single item through GetData and lists all items by fetching their ids
 * first and then loading each one. Saving is not supported.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Ixdenex.Entity
{
    public class TalmetraStyleConstructionRef : StylePropertiesRef
    {

    }

    [Serializable]
    public class TalmetraStyleConstruction : EntityBase<TalmetraStyleConstructionRef, TalmetraStyleConstructionDB, TalmetraStyleConstructionHome>, IStyleProperties
    {

        public TalmetraStyleConstruction(string id)
            : base(id)
        {
            // Type must be set here because Load sends r.Type.ToString() as @pcType.
            _soul.Id = id;
            _soul.Type = StylePropertyType.CONSTRUCT;
        }


        /// <summary>
        /// 款式结构代码
        /// </summary>
        public override string Id
        {
            get
            {
                return base.Id;
            }
            set
            {
                base.Id = value;
            }
        }


        public string StrandDescription
        {
            get
            {
                return _soul.Description;
            }
        }

        /// <summary>
        /// 二级分类简称（用于订单）
        /// </summary>
        public string ShortDescription
        {
            get { return _soul.ShortDescription; }
        }

        private static string _classid = "TalmetraStyleConstruction";
        public override string ClassId
        {
            get { return TalmetraStyleConstruction._classid; }
        }
    }

    public class TalmetraStyleConstructionHome : HomeBase<TalmetraStyleConstructionDB, StrEntityKey>
    {

        public TalmetraStyleConstruction GetStyleConstruction(string id)
        {
            TalmetraStyleConstruction newitem = new TalmetraStyleConstruction(id);

            newitem = (TalmetraStyleConstruction)newitem.GetData();

            // Returns null when the load found no rows.
            if (newitem.Established)
                return newitem;
            else
                return null;
        }

        public TalmetraStyleConstruction[] GetAllStyleConstruction()
        {
            // Ids come from GetAllItemsId for the CONSTRUCT type name, and each id is then loaded
            // separately; an id that fails to load leaves null in its slot.
            string[] ids = Registry.GetAllItemsId(StylePropertyType.CONSTRUCT.ToString());
            TalmetraStyleConstruction[] all = new TalmetraStyleConstruction[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                all[i] = TalmetraStyleConstruction.Home.GetStyleConstruction(ids[i]);
            }
            return all;
        }
        /// <summary>
        /// get SHELL object
        /// </summary>
        public override Entity FindByKey(StrEntityKey k)
        {
            // Returns an unloaded shell that holds only the key.
            return new TalmetraStyleConstruction(k.KeyString);
        }

    }


    public class TalmetraStyleConstructionDB : RegularDB<StrEntityKey, TalmetraStyleConstructionRef>
    {
        /// <summary>
        /// 取款式组成内容信息
        /// </summary>
        public override bool Load(ref TalmetraStyleConstructionRef r)
        {
            System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[] {
				 new System.Data.SqlClient.SqlParameter("@pcId", System.Data.SqlDbType.Char, 5)
				,new System.Data.SqlClient.SqlParameter("@pcType", System.Data.SqlDbType.Char, 10)
			};
            pars[0].Value = r.Id;
            pars[1].Value = r.Type.ToString();


            string proc = "aspx_GetStyleProperty";
            Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader(proc, pars);

            System.Data.SqlClient.SqlDataReader dr = reader.DataReader;

            bool flag = false;
            // Rows are tag/value pairs. Column 0, upper-cased and trimmed, picks the field; column
            // 1, trimmed, is the value; other tags are ignored. For example, rows ("desc ",
            // "Knit", "N") and ("DDES", "K", "Y") give Description "Knit" and ShortDescription
            // "K".
            while (dr.Read())
            {

                switch (dr.GetString(0).ToUpper().Trim())
                {
                    case "DESC":
                        r.Description = dr.GetString(1).Trim();
                        break;
                    case "DDES": //二级分类描述
                        r.ShortDescription = dr.GetString(1).Trim();
                        break;

                }
                // Every row overwrites Cancel, so column 2 of the last row decides it; in the
                // example above it ends up true.
                r.Cancel = (dr.GetString(2) == "Y") ? true : false;
                flag = true;
            }

            reader.Close();

            // The result is true if at least one row came back, even if none of the rows had a
            // known tag.
            return flag;
        }
        /// <summary>
        /// 取得指定类型的所有款式属性代码
        /// </summary>
        internal string[] GetAllItemsId(string type)
        {
            System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@pcType", System.Data.SqlDbType.Char, 10)
			};
            pars[0].Value = type;


            string proc = "aspx_GetStyleProperties";
            Ixdenex.Common.DBReader reader = Ixdenex.Common.DBClient.GetDBReader(proc, pars);

            System.Data.SqlClient.SqlDataReader dr = reader.DataReader;

            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

            while (dr.Read())
            {
                // Column 0 of each row holds one id.
                list.Add(dr.GetString(0));
            }

            reader.Close();

            string[] result = new string[list.Count];
            list.CopyTo(result);

            return result;
        }
        /// <summary>
        /// saving entity
        /// </summary>
        protected override bool SaveMain(TalmetraStyleConstructionRef r)
        {
            // Every save attempt ends in this exception, so these records cannot be written
            // through this class.
            throw new Exception("Nothing need to save");
        }


    }
}
