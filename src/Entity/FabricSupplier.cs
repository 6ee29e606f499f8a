/*
 * Fabric suppliers, which are also called mills here, are looked up by a string code and wrapped
 * as read-only TalmetraFabricSupplier entities. FabricSupplierHome fetches one supplier and passes
 * deletes and fabric-to-mill links to Registry, with overloads that default dsConfig to null.
 */
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
  public class TalmetraFabricSupplier : EntityBase<fabricSupplierType, FabricSupplierDB, FabricSupplierHome>
  {
    private static string _fabricsupplierclassid = "FABRICSUPPLIER";
    
    public TalmetraFabricSupplier(string fabsupcode)
        : base(fabsupcode) { _soul.supplierCode = fabsupcode; }

    public string supplierCode { get{ return _soul.supplierCode; } }
    public string EnglishName { get{ return _soul.EnglishName; } }
    public string LocalName { get{ return _soul.LocalName; } }
    public string Telephone { get{ return _soul.Telephone; } }
    public string ContractUser { get{ return _soul.ContractUser; } }
    public string EnglishAddress { get{ return _soul.EnglishAddress; } }
    public string LocalAddress { get{ return _soul.LocalAddress; } }
    public string Fax { get{ return _soul.Fax; } }
    public string Email { get{ return _soul.Email; } }
    public override string ClassId { get { return _fabricsupplierclassid; } }
  }

  public class FabricSupplierHome : HomeBase<FabricSupplierDB, StrEntityKey>
	{
    /// <summary>
    /// Whatever GetData returns is cast back, which throws InvalidCastException if the type
    /// differs.
    /// </summary>
    public TalmetraFabricSupplier GetFabircSupplier(string code)
    {
      TalmetraFabricSupplier gf = new TalmetraFabricSupplier(code);
      gf = (TalmetraFabricSupplier)gf.GetData();
      return gf;
    }
    
    public void DeleteFabricSupplier(string code)
    {
      this.DeleteFabricSupplier(code, null);
    }

    public void DeleteFabricSupplier(string code, string dsConfig)
    {
      // The supplier code is passed to Registry.DeleteFabricMill, so deleting a supplier is a mill
      // delete.
      Registry.DeleteFabricMill(code,dsConfig);
    }

    public void SaveFabricMillRef(string fabc, string mill)
    {
      this.SaveFabricMillRef(fabc, mill, null);
    }

    /// <summary>
    /// Links a fabric code to a mill code through Registry.
    /// </summary>
    public void SaveFabricMillRef(string fabc, string mill, string dsConfig)
    {
      Registry.SaveFabircMillRef(fabc, mill, dsConfig);
    }

    public override Entity FindByKey(StrEntityKey k)
    {
      // Returns an entity carrying only the code, without loading it.
      return new TalmetraFabricSupplier(k.KeyString);
    }
	}
}
