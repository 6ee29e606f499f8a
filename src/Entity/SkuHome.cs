/*
 * Looks up SKU entities by id, by code, or by style, colour and size. GetSku builds a TalmetraSku,
 * loads it through GetData and returns it only when Established is set. The two finders instead
 * pass a nested FindCriteria to the inherited Find, which gets the stored procedure name from Sql
 * and its arguments from Parameters. Both finders expect at most one match and throw when the
 * lookup returns more.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using NSR = System.Data.SqlClient.SqlParameter;
using Ixdenex.Common;


namespace Ixdenex.Entity
{
    public class SkuHome : HomeBase<SkuDB, StrEntityKey>
    {   
        public TalmetraSku GetSku(string skuid)
        {
            // The object GetData returns is cast back and used from here on; when its Established
            // flag is false the caller gets null instead.
            TalmetraSku amd = new TalmetraSku(skuid);
            amd = (TalmetraSku)amd.GetData();
            if (amd.Established)
                return amd;
            return null;
        }
        //for classbase
        public override Entity FindByKey(StrEntityKey k)
        {
            // Builds a TalmetraSku from the key string only; unlike GetSku it does not call
            // GetData or test Established.
            return new TalmetraSku(k.KeyString);
        }

        /// <summary>
        /// 根据sku编码（style + color + size）查找Sku对象数组
        /// </summary>
        /// <param name="code">Sku编码</param>
        /// <returns>Sku对象数组</returns>
        public TalmetraSku FindByCode(string code)
        {
            EntityList el = Find(new FindByCodeCriteria(code));
            // Zero rows yield null and exactly one yields the SKU; two or more throw, so a
            // duplicated code is reported rather than resolved by picking the first.
            switch (el.Length)
            {
                case 1:
                    return (TalmetraSku)el[0];

                case 0:
                    return null;

                default:
                    throw new Exception("More than one sku have same code");
            }
        }

        /// <summary>
        /// 根据款式，颜色，尺寸查找Sku对象
        /// </summary>
        /// <param name="styl">款式编码</param>
        /// <param name="colr">颜色编码</param>
        /// <param name="size">尺寸编码</param>
        /// <returns>Sku对象</returns>
        public TalmetraSku FindByStyleColrSize(string styl, string colr, string size)
        {
            EntityList el = Find(new FindByStyleColorSize(styl, colr, size));
            // Same count rule as FindByCode: 0 gives null, 1 gives the match, 2 or more throw.
            switch (el.Length)
            {
                case 1:
                    return (TalmetraSku)el[0];
                case 0:
                    return null;
                default:
                    throw new Exception("More than one sku have same style color and size");
            }

        }

        /// <summary>
        /// Supplies Find with the procedure name and a single fixed-length code parameter;
        /// Parameters builds a new array on every read.
        /// </summary>
        class FindByCodeCriteria : FindCriteria
        {
            private string _code;
            public FindByCodeCriteria(string code)
            {
                _code = code;
            }

            #region FindCriteria  成员

            public string Sql
            {
                get { return "Aspx_SearchSkuCode"; }
            }

            public SqlParameter[] Parameters
            {
                get
                {
                    SqlParameter[] parameters = new SqlParameter[1];
                    parameters[0] = new NSR("@pcSkun", SqlDbType.Char, 12);
                    parameters[0].Direction = ParameterDirection.Input;
                    parameters[0].Value = this._code;

                    return parameters;
                }
            }

            #endregion
        }

        class FindByStyleColorSize : FindCriteria
        {
            private string _styl;
            private string _colr;
            private string _size;

            /// <summary>
            /// Keeps the three codes as given; they are sent as fixed-length Char values of lengths
            /// 11, 2 and 2.
            /// </summary>
            public FindByStyleColorSize(string styl, string colr, string size)
            {
                _styl = styl;
                _colr = colr;
                _size = size;
            }

            /// <summary>
            /// Takes the style, colour and size objects and keeps only their Id values, so each
            /// argument must be non-null.
            /// </summary>
            public FindByStyleColorSize(TalmetraStyle styl, TalmetraColor colr, TalmetraSize size)
            {
                _styl = styl.Id;
                _colr = colr.Id;
                _size = size.Id;
            }

            #region FindCriteria 成员

            public string Sql
            {
                get { return "Aspx_SearchSkuByStyleColorSize"; }
            }

            public SqlParameter[] Parameters
            {
                get
                {
                    SqlParameter[] parameters = new SqlParameter[3];
                    parameters[0] = new NSR("@pcStyl", SqlDbType.Char, 11);
                    parameters[0].Direction = ParameterDirection.Input;
                    parameters[0].Value = _styl;

                    parameters[1] = new NSR("@pcColr", SqlDbType.Char, 2);
                    parameters[1].Direction = ParameterDirection.Input;
                    parameters[1].Value = _colr;

                    parameters[2] = new NSR("@pcSize", SqlDbType.Char, 2);
                    parameters[2].Direction = ParameterDirection.Input;
                    parameters[2].Value = _size;

                    return parameters;
                }
            }

            #endregion
        }
    }
}
