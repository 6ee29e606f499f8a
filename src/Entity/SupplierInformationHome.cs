/*
 * Creates supplier-information entities from a supplier code and market. GetSupplierInformation
 * constructs one and keeps the object that GetData returns. FindByKey constructs one from the two
 * key strings without loading it, and the validity check is passed on to Registry unchanged.
 */
using System.Data;
using Ixdenex.Common;
using System.Data.SqlClient;

namespace Ixdenex.Entity
{
    public class SupplierInformationHome : HomeBase<SupplierInformationDB, DupleStrEntityKey>
    {
        public TalmetraSupplierInformation GetSupplierInformation(string supplierCode, string market)
        {
            TalmetraSupplierInformation gm = new TalmetraSupplierInformation(supplierCode, market);
            gm = (TalmetraSupplierInformation)gm.GetData();

            return gm;
        }

        #region public override function

        public override Entity FindByKey(DupleStrEntityKey k)
        {
            return new TalmetraSupplierInformation(k.FirstKeyString, k.SecondKeyString);
        }

        #endregion

        public string CheckValidSupplierCodeMarket(string SupplierCode, string Market)
        {
            return Registry.CheckValidSupplierCodeMarket(SupplierCode, Market);
        }
    }
}
