/*
 * Generic list reference entity that creates an empty BaseRefDetail for items derived from
 * TalmetraListItem and exposes it as Detail.
 */
using System;
using System.Web;
using System.Data.SqlClient;

namespace Ixdenex.Entity
{
    [Serializable]
    public class ListRef<ItemClass> : BaseEntityRef
        where ItemClass : TalmetraListItem
    {
        #region ListRef<ItemClass> Members

        private BaseRefDetail<ItemClass> _detail;
        public ListRef()
            : base()
        {
            _detail = new BaseRefDetail<ItemClass>();

        }

        public ListRefDetail<ItemClass> Detail
        {
            get { return _detail; }
        }

        #endregion
    }
}
