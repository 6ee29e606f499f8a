/*
 * Classifies a free-text item code within a market as a style, a color or a SKU, and resolves the
 * matching entities. The constructor runs CheckItem once. CheckItem tries style, then color, then
 * SKU by input length and stops at the first match. It fills _style, _color and _sku as far as
 * that level reaches and rewrites _item to a normalized code. If nothing matches, the type is
 * Invalid and Item keeps the original text.
 */
using System;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
	[Serializable]
	public class TalmetraItem
	{
		private string _item;
		private ItemType _itemType;

		private TalmetraStyle _style = null;
		private TalmetraColor _color = null;
		private TalmetraSku _sku = null;
		private TalmetraMarket _market = null;

		public TalmetraItem(string item, TalmetraMarket market)
		{
			_item = item;
			_market = market;
			_itemType = CheckItem(_market, _item);
		}

		public ItemType ItemType
		{
			get { return _itemType; }
		}

		public TalmetraStyle Style
		{
			get { return _style; }
		}

		public TalmetraColor Color
		{
			get { return _color; }
		}

		public TalmetraSku Sku
		{
			get { return _sku; }
		}

		public string Item
		{
			get { return _item; }
		}

		public TalmetraMarket Market
		{
			get { return _market; }
		}

		/// <summary>
		/// The order decides overlaps: an 8-character input that is not a style is tried as a
		/// market-prefixed color, and a 10-character color code that resolves never reaches the SKU
		/// check.
		/// </summary>
		private ItemType CheckItem(TalmetraMarket market, string itemString)
		{
			_style = CheckStyle(market, itemString);
			if (_style != null)
			{
				_item = _style.Code;
				return ItemType.Style;
			}

			_color = CheckColor(market, itemString);

			if (_color != null)
			{
				_style = _color.Style;
                // The normalized color code is the style code followed by the color id.
                _item = _color.Style.Code + _color.Id;
				return ItemType.Color;
			}

			_sku = CheckSku(market, itemString);

			if (_sku != null)
			{
				_style = _sku.Style;
				_color = _sku.Color;
                // Keeps the first 8 and last 4 characters of the SKU id, which for a 12-character
                // id is the whole id.
                _item = SystemFunction.Left(_sku.Id, 8) + SystemFunction.Right(_sku.Id ,4);
				return ItemType.Sku;
			}
			else
			{
				return ItemType.Invalid;
			}
		}

		#region Style functions

		private TalmetraStyle CheckStyle(TalmetraMarket market, string styleId)
		{
			// Accepted trimmed lengths: 8 is looked up as given, 11 by its first 8 characters, and
			// 6 with the market id prefixed. Any other length is not a style.
			if ((styleId.Trim().Length == 8) || (styleId.Trim().Length == 11 ))
			{
                if ((styleId.Trim().Length == 8))
                    return CheckAllStyle(styleId);
                else
                    return CheckAllStyle(SystemFunction.Left(styleId, 8));
			}
			else
			{
				if (styleId.Trim().Length == 6)
				{
					TalmetraStyle t = CheckAllStyle(market.Id + styleId);
					
					if (t != null)
					{
						_item = market.Id + styleId;
						return t;
					}
					else
						return null;
				}
				else
					return null;
			}
		}

		private TalmetraStyle CheckAllStyle(string stylecode)
		{
            // FindByCode locates the style by code, then GetStyle fetches it again by the found
            // id. The result is null when the code is unknown.
            TalmetraStyle sr = EntityBase<StyleRef, StyleDB, StyleHome>.Home.FindByCode(stylecode);

            if (sr != null)
            {
                return EntityBase<StyleRef, StyleDB, StyleHome>.Home.GetStyle(sr.Id);
            }
            else
            {
                return null;
            }
		}

		#endregion

		#region Color functions

		private TalmetraColor CheckColor(TalmetraMarket market, string colorId)
		{
			// An 8-character input gets the market id as a prefix, and a 10-character input is
			// used as given.
			if (colorId.Trim().Length == 8)
			{
				return CheckAllColor(market.Id + colorId);
			}
			else
			{
				if (colorId.Trim().Length == 10)
				{
					return CheckAllColor(colorId);
				}
				else
					return null;
			}
		}

		private TalmetraColor CheckAllColor(string colorCode)
		{
			// Splits the code into the first 8 characters as the style code and the last 2 as the
			// color id, so ABCDEFGH12 gives style ABCDEFGH and color 12.
			string stylecode = SystemFunction.Left(colorCode, 8);
			string colorcode = SystemFunction.Right(colorCode, 2);

            TalmetraStyle gs = EntityBase<StyleRef, StyleDB, StyleHome>.Home.FindByCode(stylecode);
            
            if (gs == null)
				return null;

            return EntityBase<ColorRef, ColorDB, ColorHome>.Home.GetColor(gs, colorcode);
		}

		#endregion

		#region Sku functions

		private TalmetraSku CheckSku(TalmetraMarket market, string skuId)
		{
			if (skuId.Trim().Length == 12)
			{
				return CheckAllSku(market, skuId);
			}
			else
			{
				if (skuId.Trim().Length == 10)
				{
					return CheckAllSku(market, market.Id + skuId);
				}
				else
				{
					return null;
				}
			}
		}

		private TalmetraSku CheckAllSku(TalmetraMarket market, string skuCode)
		{
			TalmetraSku gs = null;
            TalmetraSku gp = null;
            // After the SKU is found, GetMergeToSku(market) may point to another SKU for this
            // market. That SKU is returned when present, otherwise the one found here.
            TalmetraSku gr = EntityBase<SkuRef, SkuDB, SkuHome>.Home.FindByCode(skuCode);

            if (gr != null)
            {
                gs = EntityBase<SkuRef, SkuDB, SkuHome>.Home.GetSku(gr.Id);
                gp = gs.GetMergeToSku(market);
                if (gp!=null)
                    return gp;
                else 
                    return gs;
            }
            else
            {
                return null;
            }
		}
        #endregion
	}
}
