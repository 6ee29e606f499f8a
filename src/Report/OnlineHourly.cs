/*
 * Builds an hourly sales report that compares four dates, each paired with a region, as four
 * Amount/GP column pairs. FillData picks either a region-wide fill or a shop-by-shop fill. Both
 * run Aspx_Online_Hourly once per date, store that date's cutoff time, and sum the returned rows
 * into hour rows 0 to 23. Hours before 6 sort as 24 to 29, so night hours follow 23. Two total
 * rows are built: "N" sums hours up to NowHour, and "T" sums the whole day. CompareDates and
 * CompareRegions must be set before the cache key or the fill is used. IsEffective reads the
 * cutoff times that the fill stored.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;

using Ixdenex.Entity;

namespace Ixdenex.Report
{
  /// <summary>
  /// 单品小时销售统计类
  /// </summary>
  /// 
  ///<history version="#.##.##">2005.09.12 Modify to fix Client Bugs #131</history>
  ///<history version="#.##.##">2005.11.28 Modify to fix Client Change Request #444</history>
  ///<history version="#.##.##">2006.12.20 Modify to fix Client Change Request #4698 增加全季商品过滤</history>
  ///<history version="#.##.##">2007.04.11 Modify to fix Client Change Request #5532</history>
  ///<history version="#.##.##">2007.08.01 Modify to fix Client Change Request #7041 BJU的报表可以显示BJU数据了～</history>
	[Serializable()]
	public class OnlineHourly : OnlineReport2
	{
    private static string _onlinehourlyclassid = "ONLINEHOURLY";
    /// <summary>
    /// Set only through CompareDates and null until then. CacheKeyExt, FillData and IsEffective all
    /// index it.
    /// </summary>
    private DateTime[] _comparedates;
    private TalmetraRegion[] _compareregion;
    /// <summary>
    /// One cutoff slot per compare date. The fill writes it and IsEffective reads it, and its fixed
    /// size of four limits the report to four dates.
    /// </summary>
    private DateTime[] _cutofftimes = new DateTime[4];
    private int _nowhour;
    private bool _matchtime = false;
    private TalmetraMarket _demarket;
    private bool _shoptoshop = false;
    
    public OnlineHourly()
    {
      _comparedates = null;
      _nowhour = 0;
    }

    public TalmetraMarket DMarket { 
      get { return _demarket; }
      set { _demarket = value; }
    }

    public bool matchtime
    {
      get { return _matchtime;}
      set { _matchtime = value; }
    }
    
    /// <summary>
    /// Hours below 6 are shifted by 24 during the fill. The shifted value decides which rows count
    /// toward the "N" total.
    /// </summary>
    public int NowHour
    {
      get { return _nowhour; }
      set { _nowhour = value; }
    }

    public DateTime[] CutOffTimes
    {
      get { return _cutofftimes; }
    }

    public DateTime[] CompareDates
    {
      set { _comparedates = value; }
      get { return _comparedates; }
    }

    public TalmetraRegion[] CompareRegions
    {
      set
      {
        _compareregion = value;
        // Also sets the base Region to the first region, which IsEffective uses for every date. A
        // null or empty array throws here.
        Region = _compareregion[0];
      }
      get { return _compareregion; }
    }

    public bool IsShoptoShop
    {
      set { _shoptoshop = value; }
      get { return _shoptoshop; }
    }

    protected override string ClassId
    {
      get { return  _onlinehourlyclassid; }
    }

    /// <summary>
    /// The cache key changes with every date, region, brand bit, shop mode, transaction market and
    /// current hour. Two requests that differ in any of these never share cached data.
    /// </summary>
    protected override string CacheKeyExt
    {
      get
      {
        string k = "";
        int i;

        // Dates are written with ToShortDateString, so the key follows the current culture's date
        // format.
        for (i = 0; i < _comparedates.Length; ++i)
          k += _comparedates[i].ToShortDateString();
        for (i = 0; i < _compareregion.Length; ++i)
          k += _compareregion[i].Id;
        k += GetBrandBit();
        k += "__" + _shoptoshop.ToString();
        k += "__" + _matchtime.ToString();
        if (_matchtime)
          k += "__" + _demarket.Id;
        k += "__" + _nowhour.ToString();

        return k;
      }
    }

    protected override DataSet CreateReportDataSet()
    {
      // Returns an empty typed data set; the filled one comes from FillData.
      OnlineHourlyDS ds = new OnlineHourlyDS();

      return ds;
    }

    protected override DataSet FillData()
    {
      if (!_shoptoshop)
        return FillHourlyData();
      else
        return FillHourlyDataShopToShop();
    }

    /// <summary>
    /// 填充每小时数据集(全局非店铺) - BR #131
    /// </summary>
    /// <returns></returns>
    private DataSet FillHourlyData()
    {
      OnlineHourlyDS ds = new OnlineHourlyDS();
      OnlineHourlyDS.HourlyDataTable HourlyTable = ds.Hourly;
      OnlineHourlyDS.TotalDataTable TotalTable = ds.Total;
      OnlineHourlyDS.ColParameterDataTable ColParameterTable = ds.ColParameter;
      OnlineHourlyDS.HourlyRow newr;
      OnlineHourlyDS.TotalRow tot;
      OnlineHourlyDS.ColParameterRow colRow = ColParameterTable.NewColParameterRow();

      // The column row reads indexes 0 to 3 of both arrays, so four dates and four regions must be
      // set.
      colRow.Date1 = _comparedates[0];
      colRow.Date2 = _comparedates[1];
      colRow.Date3 = _comparedates[2];
      colRow.Date4 = _comparedates[3];

      colRow.Region1 = _compareregion[0].Id;
      colRow.Region2 = _compareregion[1].Id;
      colRow.Region3 = _compareregion[2].Id;
      colRow.Region4 = _compareregion[3].Id;

      ColParameterTable.AddColParameterRow(colRow);

      // Rows are added in hour order, so HourlyTable[h] below is the row for hour h. SortHour
      // moves hours 0 to 5 up to 24 to 29; hour 2, for example, sorts as 26, after hour 23.
      for (int q = 0; q < 24; q++)
      {
        newr = HourlyTable.NewHourlyRow();
        newr.Hour = q;
        if (q < 6)
          newr.SortHour = q + 24;
        else
          newr.SortHour = q;
        HourlyTable.AddHourlyRow(newr);
      }

      // Only the default view is sorted. Index access on the table keeps insertion order, which
      // the hour lookup below relies on.
      HourlyTable.DefaultView.Sort = "[SortHour] ASC";

      // Row 0 of each array holds the up-to-now sum for the "N" total, and row 1 the whole-day sum
      // for "T". Columns follow the dates.
      decimal[,] sumcolor = new decimal[2, _comparedates.Length];
      decimal[,] sumgp = new decimal[2, _comparedates.Length];

      for (int m = 0; m < 2; m++)
      {
        // Total rows are added N first, then T, so TotalTable[0] and TotalTable[1] later match sum
        // rows 0 and 1.
        tot = TotalTable.NewTotalRow();
        switch (m)
        {
          case 0:
            tot.Type = "N";
            break;
          case 1:
            tot.Type = "T";
            break;
        }
        tot.Amount1 = 0;
        tot.Amount2 = 0;
        tot.Amount3 = 0;
        tot.Amount4 = 0;
        tot.GP1 = 0;
        tot.GP2 = 0;
        tot.GP3 = 0;
        tot.GP4 = 0;
        TotalTable.AddTotalRow(tot);
      }

      DataSet odsHourly;
      SqlParameter[] parameters;
      int nowh2 = 0;
              
        // Shifted the same way as SortHour. NowHour 2 becomes 26, so rows for hour 23 (23) and
        // hour 1 (25) count toward "N", while hour 3 (27) does not.
        nowh2 = NowHour;
        if (nowh2 < 6) { nowh2 = nowh2 + 24; }

      for (int m = 0; m < _comparedates.Length; m++)
      {
        // Date m is queried with region m, so the two arrays are paired by index.
        parameters = new SqlParameter[6];

        parameters[0] = new SqlParameter();
        parameters[0].SqlDbType = SqlDbType.Char;
        parameters[0].Size = 5;
        parameters[0].ParameterName = "@pcRegn";
        parameters[0].Direction = ParameterDirection.Input;
        parameters[0].Value = _compareregion[m].Id;

        parameters[1] = new SqlParameter();
        parameters[1].SqlDbType = SqlDbType.SmallDateTime;
        parameters[1].ParameterName = "@pdTxdt";
        parameters[1].Direction = ParameterDirection.Input;
        parameters[1].Value = _comparedates[m];

        parameters[2] = new SqlParameter();
        parameters[2].SqlDbType = SqlDbType.Char;
        parameters[2].Size = 2;
        parameters[2].ParameterName = "@pcMarket";
        parameters[2].Direction = ParameterDirection.Input;
        parameters[2].Value = Market.Id;

        parameters[3] = new SqlParameter();
        parameters[3].SqlDbType = SqlDbType.Char;
        parameters[3].ParameterName = "@pcTran";
        parameters[3].Direction = ParameterDirection.Input;

        if (matchtime)
          parameters[3].Value = _demarket.Id;
        else
          parameters[3].Value = "N";

        parameters[4] = new SqlParameter();
        parameters[4].SqlDbType = SqlDbType.Int;
        parameters[4].ParameterName = "@pnBrnd";
        parameters[4].Direction = ParameterDirection.Input;
        parameters[4].Value = GetBrandBit();

        parameters[5] = new SqlParameter();
        parameters[5].SqlDbType = SqlDbType.VarChar;
        parameters[5].ParameterName = "@pcdetail";
        parameters[5].Direction = ParameterDirection.Input;
        parameters[5].Value = "byregn";
        // A text form of the same call is passed to GetDataSet together with the procedure name
        // and the parameters.
        string ss = "Aspx_Online_Hourly '" + _compareregion[m].Id + "','" +
          _comparedates[m].ToShortDateString() + "','" + Market.Id + "','" +
          parameters[3].Value + "'," + GetBrandBit().ToString().Trim() + ",'byregn'";

        //获取数据
        ToDate = _comparedates[m]; //因为使用StandardQuery不是ToDate，为了传递ToDate修改全局属性
        odsHourly = GetDataSet(ss, "Aspx_Online_Hourly", parameters);

        // Slot m keeps the base CutOffTime read right after date m's query, and IsEffective pairs
        // it with date m.
        _cutofftimes[m] = CutOffTime;

        foreach (DataRow dr in odsHourly.Tables[0].Rows)
        {
          int hourt;
          // Only the hour part of tmhour is used.
          hourt = DateTime.Parse(dr["tmhour"].ToString()).Hour;

          OnlineHourlyDS.HourlyRow myr = HourlyTable[hourt];

          switch (m)
          {
            case 0:
              // Values are added, not assigned, so several rows for the same hour add up in one
              // hour cell.
              myr.Amount1 += decimal.Parse(dr["tmamnt"].ToString());
              myr.GP1 += decimal.Parse(dr["tmgp"].ToString());
              break;
            case 1:
              myr.Amount2 += decimal.Parse(dr["tmamnt"].ToString());
              myr.GP2 += decimal.Parse(dr["tmgp"].ToString());
              break;
            case 2:
              myr.Amount3 += decimal.Parse(dr["tmamnt"].ToString());
              myr.GP3 += decimal.Parse(dr["tmgp"].ToString());
              break;
            case 3:
              myr.Amount4 += decimal.Parse(dr["tmamnt"].ToString());
              myr.GP4 += decimal.Parse(dr["tmgp"].ToString());
              break;
          }

          // 51小时，截至整理在此！！！
          if (hourt < 6) { hourt = hourt + 24; }
          // Compares shifted hours, so a night hour after midnight counts as later than 23.
          if (nowh2 >= hourt)
          {
            sumcolor[0, m] += decimal.Parse(dr["tmamnt"].ToString());
            sumgp[0, m] += decimal.Parse(dr["tmgp"].ToString());
          }
          // The whole-day sums take every row regardless of its hour.
          sumcolor[1, m] += decimal.Parse(dr["tmamnt"].ToString());
          sumgp[1, m] += decimal.Parse(dr["tmgp"].ToString());
        }

      }

      for (int m = 0; m < 2; m++)
      {
        tot = TotalTable[m];
        for (int n = 0; n < _comparedates.Length; n++)
        {
          switch (n)
          {
            case 0:
              tot.Amount1 = sumcolor[m, n];
              tot.GP1 = sumgp[m, n];
              break;
            case 1:
              tot.Amount2 = sumcolor[m, n];
              tot.GP2 = sumgp[m, n];
              break;
            case 2:
              tot.Amount3 = sumcolor[m, n];
              tot.GP3 = sumgp[m, n];
              break;
            case 3:
              tot.Amount4 = sumcolor[m, n];
              tot.GP4 = sumgp[m, n];
              break;
          }
        }
      }

      string filter = string.Empty;
      // Drops hours where all four amounts are zero, even if a GP value is not zero. This is where
      // the placeholder hours that received no data disappear.
      filter = "Amount1=0 and Amount2=0 and Amount3=0 and Amount4=0";
      OnlineHourlyDS.HourlyRow[] selr = (OnlineHourlyDS.HourlyRow[])HourlyTable.Select(filter);

      foreach (OnlineHourlyDS.HourlyRow r in selr)
      {
        // These rows were added in this method, so Delete takes them out of the table at once.
        // Select returned a separate array, so the deletions do not disturb this loop.
        r.Delete();
      }

      return ds;
    }

    /// <summary>
    /// 填充表格数据集(店铺间比较) - BR #131
    /// </summary>
    /// <returns></returns>
    private DataSet FillHourlyDataShopToShop()
    {
      // Queries per shop instead of per region. Only shops with sales on both the first and the
      // fourth date are kept. The shop rows are then folded into the hourly rows and the two
      // totals.
      OnlineHourlyDS ds = new OnlineHourlyDS();
      OnlineHourlyDS.HourlyDataTable HourlyTable = ds.Hourly;
      OnlineHourlyDS.TotalDataTable TotalTable = ds.Total;
      OnlineHourlyDS.ColParameterDataTable ColParameterTable = ds.ColParameter;
      OnlineHourlyDS.HourlyByShopDataTable HourlyByShopTable = ds.HourlyByShop;
      OnlineHourlyDS.ShopAmtDataTable ShopAmtTable = ds.ShopAmt;//用做总计统计
      OnlineHourlyDS.HourlyRow newr;
      OnlineHourlyDS.TotalRow tot;
      OnlineHourlyDS.ColParameterRow colRow = ColParameterTable.NewColParameterRow();

      colRow.Date1 = _comparedates[0];
      colRow.Date2 = _comparedates[1];
      colRow.Date3 = _comparedates[2];
      colRow.Date4 = _comparedates[3];

      colRow.Region1 = _compareregion[0].Id;
      colRow.Region2 = _compareregion[1].Id;
      colRow.Region3 = _compareregion[2].Id;
      colRow.Region4 = _compareregion[3].Id;

      ColParameterTable.AddColParameterRow(colRow);

      for (int q = 0; q < 24; q++)
      {
        newr = HourlyTable.NewHourlyRow();
        newr.Hour = q;
        if (q < 6)
          newr.SortHour = q + 24;
        else
          newr.SortHour = q;
        HourlyTable.AddHourlyRow(newr);
      }

      HourlyTable.DefaultView.Sort = "[SortHour] ASC";

      decimal[,] sumcolor = new decimal[2, _comparedates.Length];
      decimal[,] sumgp = new decimal[2, _comparedates.Length];

      for (int m = 0; m < 2; m++)
      {
        tot = TotalTable.NewTotalRow();
        switch (m)
        {
          case 0:
            tot.Type = "N";
            break;
          case 1:
            tot.Type = "T";
            break;
        }
        tot.Amount1 = 0;
        tot.Amount2 = 0;
        tot.Amount3 = 0;
        tot.Amount4 = 0;
        tot.GP1 = 0;
        tot.GP2 = 0;
        tot.GP3 = 0;
        tot.GP4 = 0;
        TotalTable.AddTotalRow(tot);
      }

      DataSet odsHourly;
      SqlParameter[] parameters;
      int nowh2 = 0;
      nowh2 = NowHour;
      if (nowh2 < 6) { nowh2 = nowh2 + 24; }

      for (int m = 0; m < _comparedates.Length; m++)
      {
        // Uses the parameters of the region fill with "byshop" as the detail, plus @pcShopToShop
        // set to "Y".
        parameters = new SqlParameter[7];

        parameters[0] = new SqlParameter();
        parameters[0].SqlDbType = SqlDbType.Char;
        parameters[0].Size = 5;
        parameters[0].ParameterName = "@pcRegn";
        parameters[0].Direction = ParameterDirection.Input;
        parameters[0].Value = _compareregion[m].Id;

        parameters[1] = new SqlParameter();
        parameters[1].SqlDbType = SqlDbType.SmallDateTime;
        parameters[1].ParameterName = "@pdTxdt";
        parameters[1].Direction = ParameterDirection.Input;
        parameters[1].Value = _comparedates[m];

        parameters[2] = new SqlParameter();
        parameters[2].SqlDbType = SqlDbType.Char;
        parameters[2].Size = 2;
        parameters[2].ParameterName = "@pcMarket";
        parameters[2].Direction = ParameterDirection.Input;
        parameters[2].Value = Market.Id;

        parameters[3] = new SqlParameter();
        parameters[3].SqlDbType = SqlDbType.Char;
        parameters[3].ParameterName = "@pcTran";
        parameters[3].Direction = ParameterDirection.Input;


        if (matchtime)
          parameters[3].Value = _demarket.Id;
        else
          parameters[3].Value = "N";

        parameters[4] = new SqlParameter();
        parameters[4].SqlDbType = SqlDbType.Int;
        parameters[4].ParameterName = "@pnBrnd";
        parameters[4].Direction = ParameterDirection.Input;
        parameters[4].Value = GetBrandBit();

        parameters[5] = new SqlParameter();
        parameters[5].SqlDbType = SqlDbType.VarChar;
        parameters[5].ParameterName = "@pcdetail";
        parameters[5].Direction = ParameterDirection.Input;
        parameters[5].Value = "byshop";

        parameters[6] = new SqlParameter();
        parameters[6].SqlDbType = SqlDbType.Char;
        parameters[6].ParameterName = "@pcShopToShop";
        parameters[6].Direction = ParameterDirection.Input;
        parameters[6].Value = "Y";

        string ss = "Aspx_Online_Hourly '" + _compareregion[m].Id + "','" +
          _comparedates[m].ToShortDateString() + "','" + Market.Id + "','" +
          parameters[3].Value + "'," + GetBrandBit().ToString().Trim() + ",'byshop','Y'";

        //获取数据
        ToDate = _comparedates[m]; //因为使用StandardQuery不是ToDate，为了传递ToDate修改全局属性
        odsHourly = GetDataSet(ss, "Aspx_Online_Hourly", parameters);

        _cutofftimes[m] = CutOffTime;

        foreach (DataRow dr in odsHourly.Tables[0].Rows)
        {
          int hourt;
          hourt = DateTime.Parse(dr["tmhour"].ToString()).Hour;
          int tmpsorthourt = hourt;
          // Shop rows are keyed by the shifted hour, matching FindBySortHourShop.
          if (tmpsorthourt < 6) { tmpsorthourt = tmpsorthourt + 24; }

          //这里查找店铺末尾表
          OnlineHourlyDS.HourlyByShopRow myr = null;
          OnlineHourlyDS.ShopAmtRow shopamtr = null;
          string tmpshop = dr["tmregn"].ToString();
          // One HourlyByShop row per shifted hour and shop is shared by all dates, and each date
          // fills its own column pair. ShopAmt keeps one row per shop that sums every hour in each
          // column.
          myr = HourlyByShopTable.FindBySortHourShop(tmpsorthourt, tmpshop);
          shopamtr = ShopAmtTable.FindByShop(tmpshop);
          if (myr == null)
          {
            myr = HourlyByShopTable.NewHourlyByShopRow();
            myr.Hour = hourt;
            myr.SortHour = tmpsorthourt;
            myr.Shop = tmpshop;
            HourlyByShopTable.AddHourlyByShopRow(myr);
          }

          if (shopamtr == null)
          {
            shopamtr = ShopAmtTable.NewShopAmtRow();
            shopamtr.Shop = tmpshop;
            ShopAmtTable.AddShopAmtRow(shopamtr);
          }

          switch (m)
          {
            case 0:
              // The hour cell takes the row's value, and the shop total then adds that value.
              myr.Amount1 = decimal.Parse(dr["tmamnt"].ToString());
              myr.GP1 = decimal.Parse(dr["tmgp"].ToString());
              shopamtr.Amount1 += myr.Amount1;
              shopamtr.GP1 += myr.GP1;
              break;
            case 1:
              myr.Amount2 = decimal.Parse(dr["tmamnt"].ToString());
              myr.GP2 = decimal.Parse(dr["tmgp"].ToString());
              shopamtr.Amount2 += myr.Amount2;
              shopamtr.GP2 += myr.GP2;
              break;
            case 2:
              myr.Amount3 = decimal.Parse(dr["tmamnt"].ToString());
              myr.GP3 = decimal.Parse(dr["tmgp"].ToString());
              shopamtr.Amount3 += myr.Amount3;
              shopamtr.GP3 += myr.GP3;
              break;
            case 3:
              myr.Amount4 = decimal.Parse(dr["tmamnt"].ToString());
              myr.GP4 = decimal.Parse(dr["tmgp"].ToString());
              shopamtr.Amount4 += myr.Amount4;
              shopamtr.GP4 += myr.GP4;
              break;
          }
        }

      }

      //现在开始删减HourlyShopAmtTable，柜台为0的删除，否则User会绕死的～
      for (int i = 0; i < ShopAmtTable.Count; )
      {
        // i advances only when a shop is kept. Deleting a row added in this method removes it from
        // the table, so the next shop moves into slot i.
        OnlineHourlyDS.ShopAmtRow shopamtr = ShopAmtTable[i];
        // A shop is dropped, with all of its hour rows, when its first-date or fourth-date total
        // is zero. Amount1 500 with Amount4 0 removes the shop even if it sold on dates 2 and 3.
        if (
          shopamtr.Amount1 == 0 ||
          shopamtr.Amount4 == 0)
        {
          OnlineHourlyDS.HourlyByShopRow[] shoprow = (OnlineHourlyDS.HourlyByShopRow[])HourlyByShopTable.Select("Shop='" + shopamtr.Shop + "'");
          if (shoprow != null && shoprow.Length > 0)
          {
            foreach (OnlineHourlyDS.HourlyByShopRow r in shoprow)
            {
              r.Delete();
            }
          }
          shopamtr.Delete();
        }
        else
          ++i;
      }

      // Only shops that survived the pruning reach the hour rows and totals.
      foreach (object obj in HourlyByShopTable)
      {
          OnlineHourlyDS.HourlyByShopRow objtmp = (OnlineHourlyDS.HourlyByShopRow)obj;
      
        OnlineHourlyDS.HourlyRow myr = null;

        // One of the 24 placeholder rows normally matches; a new row is made only when none has
        // this SortHour.
        myr = HourlyTable.FindBySortHour(objtmp.SortHour);
        if (myr == null)
        {
          myr = HourlyTable.NewHourlyRow();
          myr.Hour = objtmp.Hour;
          myr.SortHour = objtmp.SortHour;
          HourlyTable.AddHourlyRow(myr);
        }

        // SortHour is already shifted, so it compares directly with nowh2.
        int hourt = objtmp.SortHour;

        myr.Amount1 += objtmp.Amount1;
        myr.GP1 += objtmp.GP1;
        myr.Amount2 += objtmp.Amount2;
        myr.GP2 += objtmp.GP2;
        myr.Amount3 += objtmp.Amount3;
        myr.GP3 += objtmp.GP3;
        myr.Amount4 += objtmp.Amount4;
        myr.GP4 += objtmp.GP4;

        // 51小时，截至整理在此！！！
        if (nowh2 >= hourt)
        {
          // The four columns are written by fixed index, so the sum arrays need four columns,
          // which means four compare dates.
          sumcolor[0, 0] += objtmp.Amount1;
          sumgp[0, 0] += objtmp.GP1;
          sumcolor[0, 1] += objtmp.Amount2;
          sumgp[0, 1] += objtmp.GP2;
          sumcolor[0, 2] += objtmp.Amount3;
          sumgp[0, 2] += objtmp.GP3;
          sumcolor[0, 3] += objtmp.Amount4;
          sumgp[0, 3] += objtmp.GP4;
        }
        sumcolor[1, 0] += objtmp.Amount1;
        sumgp[1, 0] += objtmp.GP1;
        sumcolor[1, 1] += objtmp.Amount2;
        sumgp[1, 1] += objtmp.GP2;
        sumcolor[1, 2] += objtmp.Amount3;
        sumgp[1, 2] += objtmp.GP3;
        sumcolor[1, 3] += objtmp.Amount4;
        sumgp[1, 3] += objtmp.GP4;
      }

      for (int m = 0; m < 2; m++)
      {
        OnlineHourlyDS.TotalRow totr = TotalTable[m];
        for (int n = 0; n < _comparedates.Length; n++)
        {
          switch (n)
          {
            case 0:
              totr.Amount1 = sumcolor[m, n];
              totr.GP1 = sumgp[m, n];
              break;
            case 1:
              totr.Amount2 = sumcolor[m, n];
              totr.GP2 = sumgp[m, n];
              break;
            case 2:
              totr.Amount3 = sumcolor[m, n];
              totr.GP3 = sumgp[m, n];
              break;
            case 3:
              totr.Amount4 = sumcolor[m, n];
              totr.GP4 = sumgp[m, n];
              break;
          }
        }
      }

      string filter = string.Empty;
      // As in the region fill, hours with no amount on any date for the remaining shops are
      // removed.
      filter = "Amount1=0 and Amount2=0 and Amount3=0 and Amount4=0";
      OnlineHourlyDS.HourlyRow[] selr = (OnlineHourlyDS.HourlyRow[])HourlyTable.Select(filter);

      foreach (OnlineHourlyDS.HourlyRow r in selr)
      {
        r.Delete();
      }

      return ds;
    }

		protected override bool IsEffective()
		{
			// 取得数据是否有效标记
			// 只要所有数据都有效，即认为本报表数据有效
			// 因为是实时数据报表，其实，需要是能访问到数据库就计算一遍。
            bool result = true;

            // Stops at the first date whose data is not effective. Each date is checked against
            // Region, which is the first compare region, together with its own cutoff slot.
            for (int i = 0; i < _comparedates.Length; i++)
            {
              result = ReportDataBase.IsReportDataEffective(Region, _comparedates[i],
                  _cutofftimes[i], NeedRefresh, ConnectString);
              if (!result)
                return false;
            }
            
            return true;
		}
	}
}
