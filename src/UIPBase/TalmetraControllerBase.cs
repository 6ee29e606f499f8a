/*
 * Serves as a base for UIP controllers and adds shared helpers. One checks that text names a style
 * in a market and rewrites it to the style code. Another finds a sub-shop's brand from the
 * sub-shop id, and two others resolve the user's default market and pricing market. The pricing
 * market is taken from the PRIMMARKET property of the system config for the default market's id.
 */
using System;

using Ixdenex.Entity;
using Ixdenex.Common;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.UIPBase
{
    public class TalmetraControllerBase : ControllerBase
    {
        protected TalmetraControllerBase(Navigator navigator) : base(navigator){ }


        /// <summary>
        /// Blank or whitespace input counts as valid and is left as is. Otherwise s is replaced
        /// with the style's own code, but only when the item resolves to a style.
        /// </summary>
        protected virtual bool IsValidStyle(ref string s, TalmetraMarket market)
        {
            if (s.Trim().Length == 0) return true;
            bool flag;
            TalmetraItem item = new TalmetraItem(s, market);
            if (item.ItemType == ItemType.Style)
            {
                s = item.Style.Code;
                flag = true;
            }
            else
                flag = false;

            return flag;
        }

        protected virtual TalmetraBrand GetSubShopBrand(string s)
        {
            // The first five characters of s select the shop. The whole trimmed id is then
            // compared with each sub-shop id, ignoring case, and the result is null when none
            // matches.
            TalmetraShop shop = TalmetraShop.Home.GetShop(SystemFunction.Left(s, 5));

            TalmetraBrand brand = null;

            foreach (TalmetraSubShop subShop in shop.SubShops)
            {
                if (subShop.Id.ToUpper().Equals(s.ToUpper().Trim()))
                {
                    brand = TalmetraBrand.Home.GetBrand(subShop.Brand.Id);
                    break;
                }
            }
            return brand;
        }

        /// <summary>定价专用市场</summary>
        protected virtual TalmetraMarket UserPriceMarket(TalmetraUser user)
        {
            TalmetraMarket market = UserDefaultMarket(user);
            string id = market!= null ? market.Id : string.Empty;
            SystemConfig config = SystemConfig.Home.GetSystemConfig(id);
            if (config.Soul.Properties["PRIMMARKET"] != null)
            {
                return TalmetraMarket.Home.GetMarket(config.Soul.Properties["PRIMMARKET"].ToString());
            }
            return market;
        }

        /// <summary>用户默认市场</summary>
        protected virtual TalmetraMarket UserDefaultMarket(TalmetraUser user)
        {
            TalmetraMarket market = user.GetDefaultMarket();
            if (market != null) return market;

            return null;
        }

        public string CurrentView
        {
            get
            {
                return Navigator.CurrentState.CurrentView;
            }
        }
    }
}
