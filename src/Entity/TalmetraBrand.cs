/*
 * Models a brand loaded from the database. BrandRef carries the raw fields, TalmetraBrand exposes
 * them read-only through _soul, BrandHome finds and loads brands, and BrandDB runs the stored
 * procedures. BrandDB.Load fills a BrandRef from the first row a procedure returns. A brand that
 * is not found comes back from GetBrand as null. Bit values of several brands can be summed into
 * one number, and a number can be turned back into brands through GetBrandIDByBit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using Ixdenex.Common;

namespace Ixdenex.Entity
{
	/// <summary><para>对象</para>
	/// <para>功能：品牌特定参数定义域</para>
	/// <para>定义域名：BrandRef</para>
	/// <para>主对象：Brand</para>
	/// <para>继承者：空</para>
	/// </summary>
	[Serializable]
	public class BrandRef : BaseEntityRef
	{
		private string _brandid = "";
		private string _shoppostfix;
		/// <summary>
		/// Defaults to 0. Load also sets 0 when no row is found.
		/// </summary>
		private uint _bit = 0;
		private string _styleprefix = "";

		public string BrandId {
			get { return _brandid; }
			set
			{
				_brandid = value;
			}
		}

		public string ShopPostfix
		{
			get { return _shoppostfix; }
			set
			{
				_shoppostfix = value;
			}
		}

		public uint Bit {
			get { return _bit; }
			set
			{
				_bit = value;
			}
		}

		public string StylePrefix
		{
			get { return _styleprefix; }
			set
			{
				_styleprefix = value;
			}
		}
	}

	/// <summary><para>主对象</para>
	/// <para>功能：品牌, 名称: Brand(TalmetraBrand)</para>
	/// <para>定义域名：BrandRef</para>
	/// <para>参照对象：无</para>
	/// <para>编码总数:5个</para>
	/// </summary>
	[Serializable]
	public class TalmetraBrand : EntityBase<BrandRef, BrandDB, BrandHome>
	{
		public TalmetraBrand(string brandId)
			: base(brandId)
		{
			// The id goes both to the base and into _soul, because BrandDB.Load reads BrandId from
			// the BrandRef it receives.
			this._soul.BrandId = brandId;
		}
		/// <summary>店铺后缀[length 1]</summary>
		public string ShopPostfix
		{
			get
			{
				return _soul.ShopPostfix.ToString().Trim();
			}
		}
		/// <summary>？数学-对应2的指数？利用按位与（"&amp;"）pow2计算得到的Boolen值，可以确定该Gio3品牌是否拥有当前应用程序的访问权限，如atl，trusy，tjean？
		/// bit:get It is power of 2.
		/// </summary>
		public uint Bit
		{
			get { return _soul.Bit; }
		}

		/// <summary>编码前缀？TalmetraFactory的Style中，有些是以0开头，有些却不是</summary>
		public string StylePrefix
		{
			get { return _soul.StylePrefix; }
		}
		#region IClassName 成员

		public override string ClassId
		{
			get { return _brandclassid; }
		}

		#endregion
		#region 数据库常量定义

		//数据库存储过程及其他常量定义
		private static string _brandclassid = "BRAND";
		#endregion
	}

	/// <summary>
	/// <para>对象</para> 
	/// <para>功能：品牌的Home类， 名称: BrandHome</para>
	/// </summary>
	public class BrandHome : HomeBase<BrandDB, StrEntityKey>
	{
		#region Accessing

		/// <summary>通过BrandId，获取品牌信息</summary>
		public TalmetraBrand GetBrand(string brandId)
		{
			// At this point the entity carries only the id; GetData does the loading.
			TalmetraBrand temp = new TalmetraBrand(brandId);
			// GetData returns the loaded entity. The cast assumes it is a TalmetraBrand.
			temp = (TalmetraBrand)temp.GetData();

			// A brand that is not Established is returned as null, so callers only need to test
			// for null.
			if (temp.Established)
				return temp;
			else
				return null;
		}
		/// <summary>传入相应 品牌，获得相应的二进制品牌数量
		///  beacause for get all Talmetra3 brand bits.
		///  as for now just for that.(降至2个Gio3品牌)。
		/// </summary>
		public int GetBrandsBit(params TalmetraBrand[] brands)
		{
			// Adds up the Bit of each brand. With distinct powers of two the sum equals their
			// bitwise OR, so bits 1 and 4 give 5. A brand passed twice is counted twice (1 + 1 =
			// 2). Convert.ToInt32 throws OverflowException for a Bit above int.MaxValue.
			int bit = 0;
			foreach (TalmetraBrand gb in brands)
				bit += Convert.ToInt32(gb.Bit);

			return bit;
		}
		/// <summary>根据品牌的位数，获得属于这个位数的品牌集合</summary>
		/// <param name="bit">位数</param>
		/// <returns>品牌GioBrand[]</returns>
		public TalmetraBrand[] GetBrandsByBit(int bit)
		{
			//返回数据库中对应IDString[]
			string[] strs = Registry.GetBrandIDByBit(bit);
			// Ids are trimmed before lookup, and an id whose brand comes back null is left out.
			// The result can therefore be shorter than strs, and it keeps the order the ids came
			// in.
			List<TalmetraBrand> listBrand = new List<TalmetraBrand>();

			for (int i = 0; i < strs.Length; i++)
			{
				TalmetraBrand brand = TalmetraBrand.Home.GetBrand(strs[i].Trim());
				if (brand != null && brand.Established)
				{
					listBrand.Add(brand);
				}
			}

			return listBrand.ToArray();
		}
		#endregion
		#region HomeBase<BrandDB, StrEntityKey>成员

		public override Entity FindByKey(StrEntityKey k) 
		{
			// Returns an entity that holds only the key; its fields are not loaded here.
			return new TalmetraBrand(k.KeyString);
		}

		#endregion

		public EntityList FindAll()
		{
			return Find(new FindAllCriteria());
		}
		
		private class FindAllCriteria : FindCriteria
		{
			#region Criteria 成员

			public virtual string Sql
			{
				// Plain SQL with no placeholders, which is why Parameters returns null.
				get { return "select brbran from mfbrnd"; }
			}

			public virtual SqlParameter[] Parameters
			{
				get { return null; }
			}

			#endregion
		}
	}
	/// <summary>
	/// <para>EntityDB</para>
	/// <para>功能：品牌, 名称: BrandDB</para>
	/// </summary>
	/// <history version="#.##.##">读取数据库biznsaleTALMETRA.dbo.mfbrn</history>
	public class BrandDB : RegularDB<StrEntityKey, BrandRef>
	{
		/// <summary>根据brandid得到品牌属性</summary>
		/// <returns>bool：是否有数据</returns>
		public override bool Load(ref BrandRef r)
		{
			SqlParameter[] parameters ={
				new SqlParameter("@pcBrnd", System.Data.SqlDbType.Char,3)
			};
			parameters[0].Value = r.BrandId;

			string _tableName = "aspx_getbrand";
			DBReader tempReader = DBClient.GetDBReader(_tableName, parameters);
			System.Data.SqlClient.SqlDataReader tempDataReader = tempReader.DataReader;

			bool _isOk;
			// Only the first row is read. Columns are taken by position: 0 is the shop postfix, 1
			// the bit and 2 the style prefix.
			if (tempDataReader.Read())
			{
				r.ShopPostfix = Convert.ToString(tempDataReader.GetValue(0));
				// The column is read as an int and then cast to uint.
				r.Bit = (uint)tempDataReader.GetInt32(1);
				r.StylePrefix = tempDataReader.GetString(2).Trim();
				_isOk = true;
			}
			else
			{
				// When no row comes back, Bit and StylePrefix get fixed values, ShopPostfix keeps
				// whatever it already held, and the method returns false.
				r.Bit = 0;
				r.StylePrefix = "00";
				_isOk = false;
			}
			// Both branches close the reader before the result is returned.
			tempReader.Close();
			return _isOk;
		}
		/// <summary>保存一个品牌</summary>
		/// <param name="r">保存对象</param>
		/// <returns>1，是，否系统异常？</returns>
		protected override bool SaveMain( BrandRef r)
		{
            SqlParameter[] parameters =
                {
                new SqlParameter(),
                    new SqlParameter(), new SqlParameter(),
					new SqlParameter()
                };

			// The four parameters mirror the BrandRef fields, with char sizes 3, 1 and 2 for the
			// id, the shop postfix and the style prefix.
			parameters[0].SqlDbType = System.Data.SqlDbType.Char;
			parameters[0].Size = 3;
			parameters[0].ParameterName = "@pcBran";
			parameters[0].Direction = System.Data.ParameterDirection.Input;
			parameters[0].Value = r.BrandId;

			parameters[1].SqlDbType = System.Data.SqlDbType.Char;
			parameters[1].Size = 1;
			parameters[1].ParameterName = "@pnShop";
			parameters[1].Direction = System.Data.ParameterDirection.Input;
			parameters[1].Value = r.ShopPostfix;

			parameters[2].SqlDbType = System.Data.SqlDbType.Int;
			parameters[2].ParameterName = "@pnBitn";
			parameters[2].Direction = System.Data.ParameterDirection.Input;
			parameters[2].Value = r.Bit;

			parameters[3].SqlDbType = System.Data.SqlDbType.Char;
			parameters[3].Size = 2;
			parameters[3].ParameterName = "@pcStyl";
			parameters[3].Direction = System.Data.ParameterDirection.Input;
			parameters[3].Value = r.StylePrefix;

            string _tableName = "Aspx_SaveBrand";
            DBClient.NonQuery(_tableName, parameters);

			// True is returned whenever NonQuery comes back without throwing.
			return true;
		}

        /// <summary>按照位数得到品牌的ID集合</summary>
        /// <param name="i">位数</param>
        /// <returns></returns>
        internal string[] GetBrandIDByBit(int i)
        {
          SqlParameter[] param = { new SqlParameter("@pnbit", System.Data.SqlDbType.Int) };
          param[0].Value = i;
          DBReader dbread = DBClient.GetDBReader("aspx_GetBrandIDByBit", param);
          SqlDataReader reader = dbread.DataReader;

          List<string> listBrandId = new List<string>();
          // Collects column 0 of every row, in the order the procedure returns them.
          while (reader.Read())
          {
            listBrandId.Add(reader.GetString(0));
          }
          dbread.Close();
          return listBrandId.ToArray();
        }
	}
}
