/*
 * Reads and writes the state of one purchase order, keyed by a market code and an order number,
 * through stored procedures. Load fills a POStateRef from a single row. SaveMain writes the
 * supplier-side fields, SavePOStateBuyerInfo the buyer-side fields and both read flags, and
 * UpdateSupplierReadState only the supplier's read flag. GetDeliveryDate lists the order's
 * delivery lines, and SaveDeliveryDate acts on one line by its identity number. Read flags are
 * written as "Y" or a single space, and reading treats only "Y" as true.
 */
using System;
using Ixdenex.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
  /// <summary>
  /// POStateDB 的摘要描述。
  /// </summary>
  public class POStateDB : RegularDB<DupleStrEntityKey, POStateRef>
  {
    #region implement abstract method(s) members
    /// <summary>
    /// Queries aspx_GetPOState with the ref's market and order number and copies columns 2 to 27
    /// into it by position. Returns true when a row is found and false when none exists, closing
    /// the reader in both cases.
    /// </summary>
    public override bool Load(ref POStateRef r)
    {
      SqlParameter[] temp = new SqlParameter[]
      {
        new SqlParameter("@pcmakt", System.Data.SqlDbType.Char),
        new SqlParameter("@pcordn", System.Data.SqlDbType.Char)
      };
      temp[0].Value = r.Market;
      temp[1].Value = r.Ordn;

      DBReader dbReader = DBClient.GetDBReader("aspx_GetPOState", temp);
      SqlDataReader dr = dbReader.DataReader;
      if (dr.Read())
      {
        r.Supp = dr.GetString(2);
        r.Style = dr.GetString(3);
        r.OrderQty = dr.GetInt32(4);
        // Nullable date columns are assigned only when present. A DBNull leaves the ref's earlier
        // value in place instead of making GetDateTime throw.
        if (!dr.IsDBNull(5))
          r.DelyDate = dr.GetDateTime(5);
        if (!dr.IsDBNull(6))
          r.BuyerSendDate = dr.GetDateTime(6);
        // Only an exact "Y" counts as read, so the " " written by the save methods reads back as
        // false.
        r.IsSupplierRead = dr.GetString(7) == "Y" ? true : false;
        if (!dr.IsDBNull(8))
          r.SupplierReplyDate = dr.GetDateTime(8);
        r.IsBuyerRead = dr.GetString(9) == "Y" ? true : false;
        // These milestone fields are held as strings, not dates, and SaveMain sends them back as
        // Char parameters.
        r.FactoryPO = dr.GetString(10);
        r.DipsAppStatus = dr.GetString(11);
        r.EmbDate = dr.GetString(12);
        r.DyeDate = dr.GetString(13);
        r.YarnDelDate = dr.GetString(14);
        r.TrimDate = dr.GetString(15);
        r.FittingStatus = dr.GetString(16);
        r.CMD = dr.GetString(17);
        if (!dr.IsDBNull(18))
          r.ConfirmDate = dr.GetDateTime(18);
        r.FinishQty = dr.GetInt32(19);
        r.SendQty = dr.GetInt32(20);
        r.SuppRemark = dr.GetString(21);
        r.BuyerRemark = dr.GetString(22);
        r.POStatus = dr.GetString(23);
        if (!dr.IsDBNull(24))
          r.SupplierDelyDate = dr.GetDateTime(24);
        if (!dr.IsDBNull(25))
          r.BuyerConfirmDate = dr.GetDateTime(25);
        r.SendReason = dr.GetString(26);
        r.RequestQty = dr.GetInt32(27);
        dbReader.Close();
        return true;
      }

      dbReader.Close();
      return false;
    }

    /// <summary>
    /// 取得該廠商的出貨明細
    /// </summary>
    internal List<PODelyDateRef> GetDeliveryDate(string makt, string ordn)
    {
      // Returns one PODelyDateRef per row of aspx_GetDeliveryDetail, each stamped with the market
      // and order number passed in. Columns 2 to 6 give Skun, send date, quantity and two Y flags.
      // When there are no rows the list is empty.
      SqlParameter[] temp = new SqlParameter[]
      { 
        new SqlParameter("@pcmakt", System.Data.SqlDbType.Char, 2), 
        new SqlParameter("@pcordn", System.Data.SqlDbType.Char, 10)     
      };
      temp[0].Value = makt;
      temp[1].Value = ordn;

      DBReader dbReader = DBClient.GetDBReader("aspx_GetDeliveryDetail", temp);
      SqlDataReader dr = dbReader.DataReader;

      List<PODelyDateRef> list = new List<PODelyDateRef>();
      while (dr.Read())
      {
        PODelyDateRef tmp = new PODelyDateRef();
        tmp.Market = makt;
        tmp.Ordn = ordn;
        tmp.Skun = dr.GetString(2);
        tmp.SendDate = dr.GetDateTime(3);
        // Quantity goes through Convert.ToInt32 on the raw value, so the column is accepted
        // whatever numeric type it has.
        tmp.SendQty = Convert.ToInt32(dr.GetValue(4));
        tmp.isSend = dr.GetString(5).Equals("Y") ? true : false;
        tmp.isDiff = dr.GetString(6).Equals("Y") ? true : false;
        list.Add(tmp);
      }
      dbReader.Close();
      return list;
    }

    /// <summary>
    /// 儲存出貨明細
    /// </summary>
    internal void SaveDeliveryDate(int idx, string user)
    {
      // Sends only the line's identity number and the user to aspx_SaveDeliveryDetail; no line
      // values are passed.
      SqlParameter[] temp = new SqlParameter[]{
        new SqlParameter("@pniden", System.Data.SqlDbType.Int),
        new SqlParameter("@pcuser", System.Data.SqlDbType.VarChar,40)
      };
      temp[0].Value = idx;
      temp[1].Value = user;

      DBClient.NonQuery("aspx_SaveDeliveryDetail", temp);
    }

    /// <summary>
    /// storeprocedure中廠商會更新到的欄位
    /// </summary>
    protected override bool SaveMain(POStateRef r)
    {
      // Supplier-side save: sends the status, factory PO, milestone strings, confirm date, finish
      // and send quantities, supplier remark and supplier delivery date for the market and order.
      // Buyer fields and read flags are left to SavePOStateBuyerInfo. Always returns true.
      SqlParameter[] temp = new SqlParameter[]
      {
        new SqlParameter("@psmakt", System.Data.SqlDbType.Char),
        new SqlParameter("@psordn", System.Data.SqlDbType.Char),
        new SqlParameter("@psstat", System.Data.SqlDbType.Char),
        new SqlParameter("@psprod", System.Data.SqlDbType.Char),
        new SqlParameter("@psdipd", System.Data.SqlDbType.Char),
        new SqlParameter("@psembd", System.Data.SqlDbType.Char),
        new SqlParameter("@psdyed", System.Data.SqlDbType.Char),
        new SqlParameter("@psfabd", System.Data.SqlDbType.Char),
        new SqlParameter("@pstimd", System.Data.SqlDbType.Char),
        new SqlParameter("@psfitd", System.Data.SqlDbType.Char),
        new SqlParameter("@psecmb", System.Data.SqlDbType.Char),
        new SqlParameter("@pscmfd", System.Data.SqlDbType.SmallDateTime),
        new SqlParameter("@psfinq", System.Data.SqlDbType.Int),
        new SqlParameter("@pssetq", System.Data.SqlDbType.Int),
        new SqlParameter("@psspcm", System.Data.SqlDbType.NVarChar),
        new SqlParameter("@psdldt", System.Data.SqlDbType.SmallDateTime)
      };
      temp[0].Value = r.Market;
      temp[1].Value = r.Ordn;
      temp[2].Value = r.POStatus;
      temp[3].Value = r.FactoryPO;
      temp[4].Value = r.DipsAppStatus;
      temp[5].Value = r.EmbDate;
      temp[6].Value = r.DyeDate;
      temp[7].Value = r.YarnDelDate;
      temp[8].Value = r.TrimDate;
      temp[9].Value = r.FittingStatus;
      temp[10].Value = r.CMD;
      temp[11].Value = r.ConfirmDate;
      temp[12].Value = r.FinishQty;
      temp[13].Value = r.SendQty;
      temp[14].Value = r.SuppRemark;
      temp[15].Value = r.SupplierDelyDate;
      DBClient.NonQuery("aspx_SavePOStateSuppInfo", temp);
      return true;
    }

    /// <summary>
    ///ETD改期時需要更新到的欄位
    /// </summary>
    internal void SavePOStateBuyerInfo(POStateRef r)
    {
      // Buyer-side save: writes the buyer confirm date, buyer remark, SendReason and both read
      // flags. Each flag is sent as "Y" when true and as a single space when false, which Load
      // reads back as false.
      SqlParameter[] temp = new SqlParameter[]
      {
        new SqlParameter("@psmakt", System.Data.SqlDbType.Char, 2), 
        new SqlParameter("@psordn", System.Data.SqlDbType.Char, 10), 
        new SqlParameter("@psbcdt", System.Data.SqlDbType.SmallDateTime),
        new SqlParameter("@psbycm", System.Data.SqlDbType.NVarChar),  
	      new SqlParameter("@psbred", System.Data.SqlDbType.Char, 1),
        new SqlParameter("@pssdcm", System.Data.SqlDbType.Char, 1),
        new SqlParameter("@pssred", System.Data.SqlDbType.Char, 1) 
      };
      temp[0].Value = r.Market;
      temp[1].Value = r.Ordn;
      temp[2].Value = r.BuyerConfirmDate;
      temp[3].Value = r.BuyerRemark;
      temp[4].Value = r.IsBuyerRead ? "Y" : " ";
      temp[5].Value = r.SendReason;
      temp[6].Value = r.IsSupplierRead ? "Y" : " ";

      DBClient.NonQuery("aspx_SavePOStateBuyerInfo", temp);
    }

    /// <summary>
    /// 進入廠商確定出貨日期試算畫面時,更新廠商已讀
    /// </summary>
    public void UpdateSupplierReadState(string market, string ordn, bool read)
    {
      SqlParameter[] temp = new SqlParameter[]
      {
        new SqlParameter("@pcmakt", System.Data.SqlDbType.Char),
        new SqlParameter("@pcordn", System.Data.SqlDbType.Char),
        new SqlParameter("@pcread", System.Data.SqlDbType.Char), 
      };
      temp[0].Value = market;
      temp[1].Value = ordn;
      temp[2].Value = read ? "Y" : " ";

      DBClient.NonQuery("aspx_UptPOStateSuppRead", temp);
      // Clears the cache named POSTATE after the write; the other save methods here do not do
      // this.
      CacheData.RemoveAllCache("POSTATE");
    }
    #endregion
  }
}
