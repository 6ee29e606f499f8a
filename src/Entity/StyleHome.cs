/*
 * Loads and searches garment styles. GetStyleList gets matching style ids from Registry and loads
 * each one through GetStyle. A style is kept only if it is established or has a code, and it must
 * then pass the brand, status and category filters in that order. The private criteria classes
 * give the inherited Find either plain SQL or a stored procedure name with its parameters. Check,
 * IsExistsStyleCode and the selected/unselected lookups wrap GetStyle, GetData or Registry calls.
 */
namespace Ixdenex.Entity
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
    using System.Collections.Generic;

    public  class StyleHome : HomeBase<StyleDB, StrEntityKey>
    {
        #region Get Function

        public TalmetraStyle GetStyle(string styl)
        {
            // The key goes to the constructor, and GetData loads from it; the cast result of
            // GetData is returned, not the constructed object.
            TalmetraStyle talmetraStyle = new TalmetraStyle(styl);
            talmetraStyle = (TalmetraStyle)talmetraStyle.GetData();
             return talmetraStyle;
        }
        /// <summary>
        ///  取得多个条件的服装信息
        /// </summary>
        /// <param name="search">查询框条件</param>
        public List<TalmetraStyle> GetStyleList(string search, DateTime from, DateTime to, TalmetraBrand[] brands, string statues, string cate)
        {
            // Registry narrows the ids by search text and date range only. Brand, status and
            // category are applied afterwards in memory, so each candidate is loaded before it can
            // be rejected.
            string[] styleIds = Registry.GetStyleListId(search, from, to);
            List<TalmetraStyle> styles = new List<TalmetraStyle>();


            for (int i = 0; i < styleIds.Length; i++)
            {
                TalmetraStyle style = GetStyle(styleIds[i]);
                // A style counts if the load marked it established or, failing that, if it at
                // least carries a non-empty Code.
                if (style != null && (style.Established == true || string.IsNullOrEmpty(style.Code) != true))
                {
                    // brands, statues and cate must be non-null. An empty brands array rejects
                    // every style, while "all" in statues or cate switches that filter off.
                    if (ExistsBrand(style.Brand, brands) && FilterStates(style, statues) && FilterCates(style, cate))
                    {
                        styles.Add(style);
                    }
                }                                
            }
            return styles;
        }

        private bool FilterCates(TalmetraStyle style, string cate )
        {
            // "all" is matched case-insensitively, so "ALL" also accepts every category. Any other
            // value must equal an established category's Id exactly.
            if (cate.ToLower() == "all" )
                return true;
            else if (style.Category.Established == false)
                return false;
            else if (style.Category.Id == cate)
                return true;
          
            return false;

        }

        private bool FilterStates(TalmetraStyle style, string statues)
        {
            if (statues.ToLower() =="all")
                return true;
            else if (style.Status.Established == false)
                    return false;
            else if (Enum.GetName(typeof(TalmetraStyleStatus.Status), style.Status.StyleStatus) == statues)
                return true;
      
            return false;
        }

        private bool ExistsBrand(TalmetraBrand brand, TalmetraBrand[] brands)
        {
            bool exists = false;
          // Brands are matched by Id, not by reference, and the scan stops at the first hit.
          foreach (TalmetraBrand b in brands)
            {
                if (brand.Id == b.Id)
                {
                    exists = true;
                    break;
                }
            }
            return exists;
        }
        

         

        #endregion Get Function
         
        #region Find

        private class FindAllCriteria : FindCriteria
        {
            public virtual string Sql
            {
                get
                {
                    // Rows whose smcanx is 'Y' are left out. Under SQL comparison rules, a NULL
                    // smcanx is left out too.
                    return "select smstyl from mfstyl where smcanx<>'Y'";
                }
            }

            public virtual System.Data.SqlClient.SqlParameter[] Parameters
            {
                get
                {
                    return null;
                }
            }
        }

        private class FindByCodeCriteria : FindCriteria
        {
            public FindByCodeCriteria(string code)
            {
                _code = code;
            }

            public virtual string Sql
            {
                get
                {
                    // This names a stored procedure, not SQL text; its one parameter comes from
                    // Parameters below.
                    return "Aspx_SearchStyleCode";
                }
            }

            public virtual System.Data.SqlClient.SqlParameter[] Parameters
            {
                get
                {
                    SqlParameter[] parameters = new SqlParameter[1];
                    parameters[0] = new SqlParameter("@pcCode", SqlDbType.Char, 8);

                    parameters[0].Direction = ParameterDirection.Input;
                    parameters[0].Value = _code;

                    return parameters;
                }
            }

            private string _code;
        }

        /// <summary>
        /// 返回符合条件的集合
        /// </summary>
        /// <returns></returns>
        public EntityList FindAll()
        {
            return this.Find(new StyleHome.FindAllCriteria());
        }

        /// <summary>
        /// 以服装货号查找一个符合条件的Style
        /// </summary>
        /// <param name="code">服装货号</param>
        /// <returns></returns>
        public TalmetraStyle FindByCode(string code)
        {
            EntityList el = this.Find(new StyleHome.FindByCodeCriteria(code));

            // One row returns the style and none returns null. Two or more throw, because style
            // codes are expected to be unique.
            switch (el.Length)
            {
                case 1:
                    return (TalmetraStyle) el[0];
                case 0:
                    return null;
                default:
                    throw new Exception("More than one style have same code");
            }
        }

        public bool Check(string styleid)
        {
            if (styleid == null)
                return false;

            TalmetraStyle tempStyle = GetStyle(styleid);

            // Reports the Established flag of the copy that GetStyle loaded.
            return tempStyle.Established;
        }
         
        public bool Check(TalmetraStyle style)
        {
            if (style == null)
                return false;

            // An already established style is accepted without reloading; only otherwise is a
            // fresh copy loaded with GetData and its flag returned.
            if (style.Established)
                return true;

            TalmetraStyle tempStyle = (TalmetraStyle)style.GetData(); 
            return tempStyle.Established;
        }

        /// <summary>
        /// 判断输入的名称是否存在
        /// </summary>
        /// <returns></returns>
        public bool IsExistsStyleCode(string styleCode,int year)
        {
            return Registry.IsExistsStyleCode(styleCode, year);
        }

        public List<TalmetraStyle> GetSelectedStyle(TalmetraMarket market, int year, TalmetraBrand brand, TalmetraCategory cate, string design, string search)
        {
            return Registry.GetSelectedStyle(market, year, brand, cate, design, search);
        }

        public List<TalmetraStyle> GetUnSelectedStyle(TalmetraMarket market, int year, TalmetraBrand brand, TalmetraCategory cate, string design, string search)
        {
            return Registry.GetUnSelectedStyle(market, year, brand, cate, design, search);
        }

        public override Entity FindByKey(StrEntityKey k)
        {
            // Builds an instance from the key string without calling GetData, unlike GetStyle.
            return new TalmetraStyle(k.KeyString);
        }

        #endregion Find
    }
}
