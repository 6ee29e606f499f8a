/*
 * Stores and queries customer blacklist entries, each keyed by a card number, a class and a
 * subclass. BlackListRef holds one entry's fields, and TalmetraBlackList wraps it as an entity
 * that exposes them through getters only. BlackListHome builds its lists in two steps:
 * BlackListDB's inline SQL queries return key triples as strings, and each triple is then loaded
 * in full through GetBlackList and filtered by Established or Status. BlackListDB loads one entry
 * through a stored procedure and fills its Reason text with a second lookup. On save, BlackListDB
 * picks one of four stored procedures by the entry's Status character.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Ixdenex.Common;
namespace Ixdenex.Entity
{

  
  /// <summary>
  /// BlackListRef 的摘要描述。
  /// </summary>
  public class BlackListRef : BaseEntityRef
  {
    #region prop.
    /// <summary>
    /// Holds the key part sent to the load and save procedures as the card parameter. In the Home
    /// list methods it is filled with the ctcard value from crctcd, which is joined to evblst
    /// through blcust = ctcust.
    /// </summary>
    private string _blcust;
    /// <summary>
    /// 加入黑名單的客戶
    /// </summary>
    public string CustomerID
    {
      get{ return _blcust;}
      set {_blcust=value;}
    }

    private string _bluser;
    private string _blreason;
    /// <summary>
    /// Class and SubClass, together with the customer value, form the entry's key. Load overwrites
    /// both from the row it reads, and GenReason turns the pair into the Reason text.
    /// </summary>
    private int _blclass;//:1加入黑名單 2:取消驗片 3.逾期未付款
    /// <summary>
    /// 客戶黑名單大類
    /// </summary>
    public int Class
    {
      get{ return _blclass;}
      set {_blclass=value;}
    }
    private int _blscls;
    /// <summary>
    /// 客戶黑名單小類類
    /// </summary>
    public int SubClass
    {
      get{ return _blscls;}
      set {_blscls=value;}
    }
    /// <summary>
    /// 備註
    /// </summary>
    public string Reason
    {
      get{ return _blreason;}
      set {_blreason=value;}
    }
    /// <summary>
    /// 異動人
    /// </summary>

    public string User
    {
      get{ return _bluser;}
      set {_bluser=value;}
    }
    private DateTime _bldate;
    /// <summary>
    /// 異動日期
    /// </summary>

    public DateTime Date
    {
      get{ return _bldate;}
      set {_bldate=value;}
    }
    private string _blmsge;
    /// <summary>
    /// 詳細訊息
    /// </summary>
    public string Message
    {
      get{ return _blmsge;}
      set {_blmsge=value;}
    }
    /// <summary>
    /// Status drives BlackListDB.SaveMain: 'Y' runs the blacklist delete, 'N' the blacklist save,
    /// 'S' the suspect save and 'D' the suspect delete. Any other value saves nothing. The Home
    /// lists compare Status with a requested character, 'N' by default.
    /// </summary>
    private char _blstatus;
    /// <summary>
    /// N:正常黑名單 S:可疑客戶 Y:刪除
    /// </summary>
    public char Status
    {
      get{ return _blstatus;}
      set {_blstatus=value;}
    }
    /// <summary>
    /// RemoveMsg and RemoveUsr are sent only by the delete path taken when Status is 'Y'. Load
    /// fills both, trimmed, from columns 8 and 7.
    /// </summary>
    private string _remmsg;
    /// <summary>
    /// 刪除黑名單時的訊息
    /// </summary>

    public string RemoveMsg
    {
      get{ return _remmsg;}
      set {_remmsg=value;}
    }
    private string _remusr;
    /// <summary>
    /// 刪除黑名單的使用者
    /// </summary>

    public string RemoveUsr
    {
      get{ return _remusr;}
      set {_remusr=value;}
    }
    #endregion 
  }

  /// <summary>
  /// TalmetraBlackList 的摘要描述。
  /// </summary>
  [Serializable()]
  public class TalmetraBlackList:EntityBase<BlackListRef,BlackListDB,BlackListHome>
  {

    /// <summary>
    /// The base key is the three parts concatenated as a string, so custId "C001" with type 1 and
    /// styp 2 gives "C00112". The same three parts are copied into the wrapped ref, and
    /// BlackListDB.Load reads exactly these fields of a ref as its query parameters.
    /// </summary>
    public TalmetraBlackList(string custId,int type,int styp):base(custId+type+styp)
    {
      _needRefresh=true; 
      _soul.CustomerID=custId;
      _soul.Class=type;
      _soul.SubClass=styp;
    }
    #region prop.
    /// <summary>
    /// 客戶編號
    /// </summary>
    public string BlackListID
    {
      get {return _soul.CustomerID;}
    }

    /// <summary>
    /// 類型:1:加入黑名單 2:取消驗片 3.逾期未付款
    /// </summary>
    public int Type
    {
      get {return _soul.Class;}
    }
    /// <summary>
    /// 小類
    /// </summary>
    public int Styp
    {
      get {return _soul.SubClass;}
    }

    /// <summary>
    /// 刪除黑名單時的訊息
    /// </summary>

    public string RemoveMsg
    {
      get{ return _soul.RemoveMsg;}
    }
    /// <summary>
    /// 刪除黑名單的使用者
    /// </summary>

    public string RemoveUsr
    {
      get{ return _soul.RemoveUsr;}
    }
    /// <summary>
    /// 加入黑名單的原因
    /// </summary>
    public string Reason
    {
      get { return _soul.Reason;}
    }

    /// <summary>
    /// 異動人
    /// </summary>
    public string User
    {
      get { return _soul.User;}
    }
    /// <summary>
    /// 異動日期
    /// </summary>
    public DateTime Date
    {
      get {return _soul.Date;}
    }
    /// <summary>
    /// 詳細訊息
    /// </summary>
    public string Message
    {
      get { return _soul.Message;}
    }
    /// <summary>
    /// N:正常黑名單 S:可疑客戶
    /// </summary>
    public char Status
    {
      get { return _soul.Status;}
    }
    
    #endregion 

    /// <summary>
    /// Shared by every instance; ClassId returns this fixed string for all blacklist entities.
    /// </summary>
    private static string _blacklistclassid="BLACKLIST";
    public override string ClassId
    {
      get
      {
        return _blacklistclassid;
      }
    }
  }

  /// <summary>
  /// Home 的摘要描述。
  /// </summary>
  public class BlackListHome:HomeBase<BlackListDB,TripleStrEntityKey>
  {
    #region Home Methods 

    /// <summary>
    /// Builds an entity for the triple, forces a refresh and returns whatever GetData yields, cast
    /// back to TalmetraBlackList. The list methods in this class keep a result only after checking
    /// its Established flag or Status.
    /// </summary>
    public TalmetraBlackList GetBlackList(string custID,int type,int styp)
    {
      TalmetraBlackList entity =new TalmetraBlackList(custID,type,styp);

      entity.NeedRefresh = true;
      entity =(TalmetraBlackList)entity.GetData();
      return entity;
    }
    /// <summary>
    /// Defaults to status 'N', so only entries whose loaded status is 'N' are returned.
    /// </summary>
    public TalmetraBlackList[] BlackListByCust(string custID)
    {
      return BlackListByCust(custID,'N');
    }
    public TalmetraBlackList[] BlackListByCust(string custID,char x)
    {

      // OneBlackList returns one row per evblst entry of this card whose blcanx is not 'Y', as the
      // strings card, type and subtype.
      string[,] aryCust =Registry.OneBlackList(custID);

      List<TalmetraBlackList> list = new List<TalmetraBlackList>();

      for (int i=0;i<aryCust.GetLength(0);i++)
      {
        // Each row's type and subtype are converted to int and the entry is loaded again in full.
        // The card passed is custID itself, which equals column 0 because the query matched on it.
        TalmetraBlackList oneCust = TalmetraBlackList.Home.GetBlackList(custID,Convert.ToInt32(aryCust[i,1]),Convert.ToInt32(aryCust[i,2]));

        // Example: rows (1,0) with status 'N' and (3,2) with status 'S' give one entity for x =
        // 'N', one for x = 'S', and none for any other character.
        if ( oneCust.Established && oneCust.Status ==x )
          list.Add( oneCust );
      }

      // Copying into a fixed array sizes the result exactly to the matches; no match gives a
      // zero-length array, not null.
      TalmetraBlackList[] aryReturn = new TalmetraBlackList[list.Count];
      list.CopyTo(aryReturn);
      return aryReturn;
    }
    /// <summary>
    /// 查詢所有客戶
    /// </summary>
    public TalmetraBlackList[] GetAll()
    {
      // Unlike OneBlackList and FindAll, this query has no blcanx filter, so rows of every cancel
      // state come back and only the Established check below drops any.
      string[,] aryCust =Registry.AllBlackList();

      List<TalmetraBlackList> list = new List<TalmetraBlackList>();

      for (int i=0;i<aryCust.GetLength(0);i++)
      {
        TalmetraBlackList oneCust = TalmetraBlackList.Home.GetBlackList(aryCust[i,0],Convert.ToInt32(aryCust[i,1]),Convert.ToInt32(aryCust[i,2]));

        if ( oneCust.Established  )
          list.Add( oneCust );
      }

      TalmetraBlackList[] aryReturn = new TalmetraBlackList[list.Count];
      list.CopyTo(aryReturn);
      return aryReturn;
    }

    /// <summary>
    /// 'A' works as a wildcard here: no status filtering is applied, only the one-entity-per-card
    /// filter.
    /// </summary>
    public TalmetraBlackList[] FindAllCust()
    {
      return FindAllCust('A');
    }
    public TalmetraBlackList[] FindAllCust(char x)
    {

      // Returns the same rows as AllBlackList, minus those whose blcanx is 'Y'.
      string[,] aryCust =Registry.FindAll();

      System.Collections.Generic.List<TalmetraBlackList> list = new System.Collections.Generic.List<TalmetraBlackList>();

      for (int i=0;i<aryCust.GetLength(0);i++)//過濾同一個客戶有多筆資料
      {
        bool canAdd = true;
        TalmetraBlackList oneCust = TalmetraBlackList.Home.GetBlackList(aryCust[i,0],Convert.ToInt32(aryCust[i,1]),Convert.ToInt32(aryCust[i,2]));

        // The status test runs before the duplicate check, and duplicates are checked only against
        // the list built so far, so for each card the first row that passes the status test wins.
        // Example with x = 'N': card C1 with rows (1,0) status 'S' then (3,2) status 'N' returns
        // C1 with type 3. With x = 'A' the same rows return C1 with type 1.
        if (x!='A')
          if ( oneCust.Status !=x )
            canAdd=false;


        // Linear scan of the kept entities by BlackListID, so the work of the whole loop grows
        // with the square of the row count.
        for (int j=0;j<list.Count;j++)//過濾同一個客戶有多筆資料
        {
          if ( list[j].BlackListID == oneCust.BlackListID)
            canAdd =false;
        }

        if (canAdd)
        {
          list.Add( oneCust );
        }
      }

      TalmetraBlackList[] aryReturn = new TalmetraBlackList[list.Count];
      list.CopyTo(aryReturn);
      return aryReturn;
    }

    #endregion

    #region implemented abstract members
    /// <summary>
    /// The second and third key strings must parse as integers. Convert.ToInt32 throws
    /// FormatException for non-numeric text and gives 0 for null.
    /// </summary>
    public override Entity FindByKey(TripleStrEntityKey k)
    {
      return new TalmetraBlackList(k.FirstKeyString,Convert.ToInt32(k.SecondKeyString),Convert.ToInt32(k.ThirdKeyString));
    }
    #endregion

    #region Business Rule
    /// <summary>
    /// The card number is passed as custID to BlackListByCust, so true means at least one
    /// non-cancelled evblst row for that card loads with status 'N'.
    /// </summary>
    public bool FindByCode(string cardID)
    {
      return FindByCode(cardID,'N');
    }
    /// <summary>
    /// 如果該客戶有一筆狀況符合參數的type便返回 true
    /// </summary>
    public bool FindByCode(string cardID,char type)
    {
      // return true if the customer blacklisted
      TalmetraBlackList[] blacklisted = BlackListByCust(cardID,type);
      // An empty array gives false, including for a card with no evblst rows at all.
      if(blacklisted.Length == 0)
        return false;
      return true;
    }


    #endregion
  }


  /// <summary>
  /// Db 的摘要描述。
  /// </summary>
  public class BlackListDB:RegularDB<TripleStrEntityKey,BlackListRef>
  {
    #region Implement abstract methods

    /// <summary>
    /// Sends the ref's three key fields to aspx_LoadBlackList and, if a row comes back, overwrites
    /// the ref from it by column position: 1 and 2 class and subclass, 3 user, 4 date, 5 message, 6
    /// status, 7 and 8 remove user and message. Column 0 is not read. With no row it returns false
    /// and leaves the ref as it was.
    /// </summary>
    public override bool Load(ref BlackListRef r)
    {
      SqlParameter[] parms = new SqlParameter[]{ 
                                          new SqlParameter("@pcCust",SqlDbType.Char,10),
                                          new SqlParameter("@pnType",SqlDbType.Int),
                                          new SqlParameter("@pnStyp",SqlDbType.Int)    
                                        };
      parms[0].Value = r.CustomerID;
      parms[1].Value = r.Class;
      parms[2].Value = r.SubClass;
      
      DBReader dbReader=DBClient.GetDBReader("aspx_LoadBlackList",parms);
      SqlDataReader dr = dbReader.DataReader;

      bool result = true;
      if(dr.Read())
      {
        r.Class = dr.GetInt32(1);
        r.SubClass = dr.GetInt32(2);
        r.User = dr.GetString(3);
        // Reason is not read from the row. GenReason runs a second procedure on the class and
        // subclass just read, so the text always follows the stored pair.
        r.Reason = GenReason(r.Class,r.SubClass);
        r.Date = dr.GetDateTime(4);
        // The message and the two remove strings are trimmed, so surrounding whitespace from the
        // columns does not reach callers.
        r.Message = dr.GetString(5).Trim();
        // Convert.ToChar on a string value throws unless the value is exactly one character long.
        r.Status = Convert.ToChar(dr.GetValue(6));
        r.RemoveUsr = dr.GetString(7).Trim();
        r.RemoveMsg = dr.GetString(8).Trim();

        result = true;
      }
      else
      {
        result = false;
      }
      
      dbReader.Close();
      return result;
    }

    #region SaveData
    /// <summary>
    /// Returns true in every case, including a Status outside the four handled ones, where nothing
    /// is written.
    /// </summary>
    protected override bool SaveMain(BlackListRef r)
    {
      switch (r.Status)
      {
        case 'Y':
          DeleteCustomer(r);
          break;
        case 'N':
          SaveCustomer(r);
          break;
        case 'S':
          SaveSuspect(r);
          break;
        case 'D':
          DeleteSuspect(r);
          break;
      }
      return true;
    }

    /// <summary>
    /// Used for Status 'D'; sends only the key triple to aspx_DeleteSuspect, with no user, message
    /// or date.
    /// </summary>
    private static void DeleteSuspect(BlackListRef r)
    {
      SqlParameter[] parms = new SqlParameter[]{
                                          new SqlParameter(){ SqlDbType=SqlDbType.Char, Size=10, ParameterName="@pcCard", 
                                                              Direction = ParameterDirection.Input, Value = r.CustomerID},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pnType", 
                                                              Direction = ParameterDirection.Input, Value = r.Class},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pnStyp", 
                                                              Direction = ParameterDirection.Input, Value = r.SubClass},
                                        };

      DBClient.NonQuery("aspx_DeleteSuspect",parms);
    }

    private static void DeleteCustomer(BlackListRef r)
    {
      SqlParameter[] parms = new SqlParameter[]{
                                          new SqlParameter(){ SqlDbType=SqlDbType.Char, Size=10, ParameterName="@pcCard", 
                                                              Direction = ParameterDirection.Input, Value = r.CustomerID},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pnType", 
                                                              Direction = ParameterDirection.Input, Value = r.Class},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pnStyp", 
                                                              Direction = ParameterDirection.Input, Value = r.SubClass},
                                          new SqlParameter(){ SqlDbType=SqlDbType.VarChar, ParameterName="@pcUser", Size=40,
                                                              Direction = ParameterDirection.Input, Value = r.RemoveUsr},
                                          new SqlParameter(){ SqlDbType=SqlDbType.NVarChar, ParameterName="@pcMsge", Size=100, 
                                                              Direction = ParameterDirection.Input, Value = r.RemoveMsg},
                                          new SqlParameter(){ SqlDbType=SqlDbType.SmallDateTime, ParameterName="@pdDate",
                                                              Direction = ParameterDirection.Input, Value = r.Date},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Char, ParameterName="@pcCanx", Size=1,
                                                              Direction = ParameterDirection.Input, Value = r.Status},
                                        };

      DBClient.NonQuery("Aspx_DeleteBlackList",parms);
    }

    /// <summary>
    /// Used for Status 'N'; sends the key, User, Date, Message and status to Aspx_SaveBlackList.
    /// SaveSuspect builds the identical parameter list and differs only in the procedure it calls.
    /// </summary>
    private static void SaveCustomer(BlackListRef r)
    {
      SqlParameter[] parms = new SqlParameter[]{
                                          new SqlParameter(){ SqlDbType=SqlDbType.Char, Size=10, ParameterName="@pcCard", 
                                                              Direction = ParameterDirection.Input, Value = r.CustomerID},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pnType", 
                                                              Direction = ParameterDirection.Input, Value = r.Class},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pnStyp", 
                                                              Direction = ParameterDirection.Input, Value = r.SubClass},
                                          new SqlParameter(){ SqlDbType=SqlDbType.VarChar, ParameterName="@pcUser", Size=40,
                                                              Direction = ParameterDirection.Input, Value = r.User},
                                          new SqlParameter(){ SqlDbType=SqlDbType.SmallDateTime, ParameterName="@pdDate",
                                                              Direction = ParameterDirection.Input, Value = r.Date},
                                          new SqlParameter(){ SqlDbType=SqlDbType.NVarChar, ParameterName="@pcMsge", Size=100, 
                                                              Direction = ParameterDirection.Input, Value = r.Message},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Char, ParameterName="@pcCanx", Size=1,
                                                              Direction = ParameterDirection.Input, Value = r.Status},
                                        };

      DBClient.NonQuery("Aspx_SaveBlackList",parms);
    }
    /// <summary>
    /// Takes the same parameters as SaveCustomer and sends them to Aspx_SaveSuspect for Status 'S'.
    /// </summary>
    private static void SaveSuspect(BlackListRef r)
    {
      SqlParameter[] parms = new SqlParameter[]{
                                          new SqlParameter(){ SqlDbType=SqlDbType.Char, Size=10, ParameterName="@pcCard", 
                                                              Direction = ParameterDirection.Input, Value = r.CustomerID},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pnType", 
                                                              Direction = ParameterDirection.Input, Value = r.Class},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pnStyp", 
                                                              Direction = ParameterDirection.Input, Value = r.SubClass},
                                          new SqlParameter(){ SqlDbType=SqlDbType.VarChar, ParameterName="@pcUser", Size=40,
                                                              Direction = ParameterDirection.Input, Value = r.User},
                                          new SqlParameter(){ SqlDbType=SqlDbType.SmallDateTime, ParameterName="@pdDate",
                                                              Direction = ParameterDirection.Input, Value = r.Date},
                                          new SqlParameter(){ SqlDbType=SqlDbType.NVarChar, ParameterName="@pcMsge", Size=100, 
                                                              Direction = ParameterDirection.Input, Value = r.Message},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Char, ParameterName="@pcCanx", Size=1,
                                                              Direction = ParameterDirection.Input, Value = r.Status},
                                        };

      DBClient.NonQuery("Aspx_SaveSuspect",parms);
    }
    #endregion

    #endregion

    /// <summary>
    /// Looks up the pair through aspx_LoadReasonDesc and passes the first column, an integer, to
    /// LangResource.GetString. Returns an empty string when the procedure yields no row.
    /// </summary>
    private string GenReason(int type, int styp)
    {
      string result = string.Empty;
      SqlParameter[] parms = new SqlParameter[]{                                        
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pntype", 
                                                              Direction = ParameterDirection.Input, Value = type},
                                          new SqlParameter(){ SqlDbType=SqlDbType.Int, ParameterName="@pnstyp", 
                                                              Direction = ParameterDirection.Input, Value = styp},                                        
                                        };
      
      DBReader dbReader=DBClient.GetDBReader("aspx_LoadReasonDesc",parms);
      SqlDataReader dr = dbReader.DataReader;
      if(dr.Read())
      {
        result = LangResource.GetString(dr.GetInt32(0));

      }
      dbReader.Close();
      return result;
    }

    #region 內部方法

    // 回傳黑名單中有擇一狀態的客戶
    internal string[,] OneBlackList(string cust)
    {
      // Each single quote in the card number is doubled so the value stays inside the quoted SQL
      // literal, and a null card is treated as empty. The join blcust = ctcust maps evblst entries
      // to card numbers in crctcd.
      string SQL = "Select ctcard,bltype,blstyp from evblst,crctcd where blcust = ctcust and blcanx <> 'Y' and ctcard = '"+(cust ?? string.Empty).Replace("'","''")+"'";
      DataSet ds = DBClient.GetDBData(SQL);
      int rows = ds.Tables[0].Rows.Count;

      // Result shape: one row per record, with columns card, type and subtype as strings. Zero
      // records give a 0 by 3 array, which the Home loops simply skip.
      string[,] retCust = new string[rows,3];

      for (int i=0;i<rows;i++)
      {
        retCust[i,0] = ds.Tables[0].Rows[i]["ctcard"].ToString();
        retCust[i,1] = ds.Tables[0].Rows[i]["bltype"].ToString();
        retCust[i,2] = ds.Tables[0].Rows[i]["blstyp"].ToString();
      }
      return retCust;
    }
    // 回傳黑名單中所有的客戶
    internal string[,] AllBlackList()
    {
      // There is no blcanx condition, so cancelled entries are included.
      string SQL = "Select ctcard,bltype,blstyp from evblst,crctcd where blcust = ctcust";
      DataSet ds = DBClient.GetDBData(SQL);
      int rows = ds.Tables[0].Rows.Count;

      string[,] retCust = new string[rows,3];

      for (int i=0;i<rows;i++)
      {
        retCust[i,0] = ds.Tables[0].Rows[i]["ctcard"].ToString();
        retCust[i,1] = ds.Tables[0].Rows[i]["bltype"].ToString();
        retCust[i,2] = ds.Tables[0].Rows[i]["blstyp"].ToString();

      }
      return retCust;
    }
    internal string[,] FindAll()
    {
      // Excludes rows with blcanx 'Y'. The same card can still appear once per type and subtype
      // pair, which FindAllCust then collapses to one entity.
      string SQL = "Select ctcard,bltype,blstyp from evblst,crctcd where blcust = ctcust and blcanx <> 'Y'";
      DataSet ds = DBClient.GetDBData(SQL);
      int rows = ds.Tables[0].Rows.Count;

      string[,] retCust = new string[rows,3];

      for (int i=0;i<rows;i++)
      {
        retCust[i,0] = ds.Tables[0].Rows[i]["ctcard"].ToString();
        retCust[i,1] = ds.Tables[0].Rows[i]["bltype"].ToString();
        retCust[i,2] = ds.Tables[0].Rows[i]["blstyp"].ToString();
      }
      return retCust;

    }
    #endregion

  }
}
