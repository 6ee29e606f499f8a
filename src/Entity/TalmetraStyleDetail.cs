/*
 * Loads style detail codes and their descriptions through the same style-property procedures used
 * for constructions, keyed by the id together with the fixed type DETAIL. The constructor sets
 * that type, and Load sends it with the id. The home loads a single item through GetData, lists
 * all items by fetching the ids for DETAIL and loading each one, and returns shells from
 * FindByKey. Load reads several tag/value rows into the ref, and saving always throws.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Ixdenex.Entity
{
    public class TalmetraStyleDetailRef : StylePropertiesRef
    {

    }

    [Serializable]
    public class TalmetraStyleDetail : EntityBase<TalmetraStyleDetailRef, TalmetraStyleDetailDB, TalmetraStyleDetailHome>, IStyleProperties
    {

        public TalmetraStyleDetail(string id)
            : base(id)
        {
            _soul.Id = id;
            // Type must be set here because Load sends r.Type.ToString() as @pcType.
            _soul.Type = StylePropertyType.DETAIL;
        }


        /// <summary>
        /// Detail Code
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

        private static string _classid = "TalmetraStyleDetail";
        public override string ClassId
        {
            get { return TalmetraStyleDetail._classid; }
        }
    }

    public class TalmetraStyleDetailHome : HomeBase<TalmetraStyleDetailDB, StrEntityKey>
    {
        /// <summary>
        /// 创建或取得一款式工艺分类的实例
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public TalmetraStyleDetail GetTalmetraStyleDetail(string id)
        {
            TalmetraStyleDetail newitem = new TalmetraStyleDetail(id);

            newitem = (TalmetraStyleDetail)newitem.GetData();

            // Returns null when the load found no rows.
            if (newitem.Established)
                return newitem;
            else
                return null;
        }

        /// <summary>
        /// Slots for ids that fail to load hold null, because GetTalmetraStyleDetail returns null when
        /// nothing is found.
        /// </summary>
        public TalmetraStyleDetail[] GetAllStyleDetail()
        {
            // Ids come from GetAllItemsId for the DETAIL type name, and each one then costs its
            // own load call.
            string[] ids = Registry.GetAllItemsId(StylePropertyType.DETAIL.ToString());
            TalmetraStyleDetail[] all = new TalmetraStyleDetail[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                all[i] = TalmetraStyleDetail.Home.GetTalmetraStyleDetail(ids[i]);
            }
            return all;
        }
        /// <summary>
        /// get SHELL object
        /// </summary>
        public override Entity FindByKey(StrEntityKey k)
        {
            // Returns an unloaded shell that holds only the key.
            return new TalmetraStyleDetail(k.KeyString);
        }

    }

    public class TalmetraStyleDetailDB : RegularDB<StrEntityKey, TalmetraStyleDetailRef>
    {
        /// <summary>
        /// 取款式工艺分类内容信息
        /// </summary>
        public override bool Load(ref TalmetraStyleDetailRef r)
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
            // Column 0, upper-cased and trimmed, chooses the field, and column 1, trimmed, is its
            // value. "DESC" fills Description, "DDES" fills ShortDescription, and other tags are
            // skipped. A row tagged " ddes" still matches "DDES" after trimming and upper-casing.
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
                // Every row overwrites Cancel, so only column 2 of the last row decides it; "Y"
                // gives true and anything else false.
                r.Cancel = (dr.GetString(2) == "Y") ? true : false;
                flag = true;
            }

            reader.Close();

            // The result is true if any row was read, even if no row had a known tag.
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
                // Column 0 of each row holds one id, kept in the order the procedure returns it.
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
        protected override bool SaveMain(TalmetraStyleDetailRef r)
        {
            // Every save attempt ends in this exception, so these records cannot be written
            // through this class.
            throw new Exception("Nothing need to save");
        }

    }
}
