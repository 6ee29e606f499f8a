namespace Ixdenex.Entity
{
    /// <summary>
    /// Home for purchase order progress, keyed by the pair of market and order number.
    /// </summary>
    public class POStateHome : HomeBase<POStateDB, DupleStrEntityKey>
    {
        /// <summary>
        /// The entity is returned even when no row exists; callers check Established.
        /// </summary>
        public TalmetraPOState GetPOState(string market, string ordn)
        {
            TalmetraPOState s = new TalmetraPOState(market, ordn);
            s = (TalmetraPOState)s.GetData();
            return s;
        }

        /// <summary>
        /// Saves the supplier's fields of the progress row.
        /// </summary>
        public void SavePOState(POStateRef r)
        {
            Registry.Save(r);
        }

        public void UpdateSupplierReadState(string market, string ordn, bool read)
        {
            Registry.UpdateSupplierReadState(market, ordn, read);
        }

        /// <summary>
        /// The first key part is the market and the second is the order number.
        /// </summary>
        public override Entity FindByKey(DupleStrEntityKey k)
        {
            return new TalmetraPOState(k.FirstKeyString, k.SecondKeyString);
        }
    }
}
