/*
 * Pairs a SKU key string with a quantity. The Sku property looks the key up through
 * TalmetraSku.Home on every read rather than holding an object, and assigning Sku stores only that
 * SKU's Id, which Paskun then returns.
 */
using System;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Summary description for AssortedPackItem.
    /// </summary>
    [Serializable]
    public class AssortedPackItem
    {
        private string _paskun;
        private int _papqty;

        public AssortedPackItem(string sku, int quty)
        {
            _paskun = sku;
            _papqty = quty;
        }

        public string Paskun
        {
            get { return _paskun; }
        }
        public TalmetraSku Sku 
        {
            get { return TalmetraSku.Home.GetSku(_paskun); }
            set { _paskun = value.Id; }
        }
        
        public int Quty 
        {
            get { return _papqty; }
            set { _papqty = value; }
        }

    } 
}
