/*
 * Builds comment-history tables with Comment, User, Date and Confirm columns for daily operational
 * error records. ReturnComments2 uses _type and _styp to choose a detail source: ReturnChild,
 * ReturnIRChild, ReturnSIChild or ReturnSAChild. For each detail row it sets the Shop, Date, Para,
 * CardNo and date properties, then calls ReturnComments. ReturnComments reads those properties and
 * fetches comment rows through GetComments, either directly or once per row from WWSChild. The
 * properties and the rdt table are shared state, so Region, TypeView, Mark and the date range must
 * be set before calling ReturnComments2.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Ixdenex.Entity;

namespace Ixdenex.DailyOperationalError
{
    /// <summary>
    /// The instance is stateful: each query step reads the properties that the step before it
    /// wrote, so one instance should not run two queries at once.
    /// </summary>
    public class DOERhistory
    {
        #region Instance Variables -----------------------------------------------------------

        /// <summary>
        /// Compared with Declaration.QueryType values. Move and Return are the only values that
        /// produce rows in ReturnComments2.
        /// </summary>
        int _type;

        /// <summary>
        /// Sub-style of _type. It is read as a StockMoveStyle when _type is Move and as an
        /// InvRefStyle when _type is Return.
        /// </summary>
        int _styp;

        private string _shop;

        private string _card;

        private string _para;

        /// <summary>
        /// Passed to DailyOperationalError.InvoRefund by ReturnIRChild.
        /// </summary>
        private string _mark;

        /// <summary>
        /// Transaction date sent to GetComments. ReturnComments overwrites it with each WWSChild
        /// row's date.
        /// </summary>
        private DateTime _date;

        private DateTime _todate;

        private DateTime _fromdate;

        /// <summary>
        /// 獨立異動History
        /// </summary>
        private bool _ispare;

        /// <summary>
        /// Set only by the second constructor and false otherwise. ReturnChild uses it to pick the
        /// Card or Shop filter and to decide whether to group rows.
        /// </summary>
        private bool _iscard;

        /// <summary>
        /// Prefix used in every RowFilter expression. An empty value makes the filters match every
        /// row that has text in the filtered column.
        /// </summary>
        private string _typeview = string.Empty;

        /// <summary>
        /// Shared result table of ReturnComments. It is cleared at the start of every call, so any
        /// rows a caller keeps must be copied out first.
        /// </summary>
        private DataTable rdt;

        private DataColumn col1=new DataColumn("Comment");

        private DataColumn col2=new  DataColumn("User");

        private DataColumn col3=new  DataColumn("Date");

        private DataColumn col4=new DataColumn("Confirm");

        /// <summary>
        /// col5 to col8 are never added to a table. ReturnComments2 reads only their names to build
        /// new columns, because col1 to col4 already belong to rdt and a DataColumn can belong to
        /// only one DataTable.
        /// </summary>
        private DataColumn col5=new DataColumn("Comment");

        private DataColumn col6=new  DataColumn("User");

        private DataColumn col7=new DataColumn("Date");

        private DataColumn col8=new DataColumn("Confirm");

        /// <summary>
        /// Passed on to every DailyOperationalError instance created for detail queries.
        /// </summary>
        private global::Ixdenex.Entity.TalmetraRegion _region;

        #endregion

        /// <summary>
        /// Single-record form. ispare chooses between the direct comment lookup and the WWSChild
        /// lookup in ReturnComments; FromDate and ToDate keep their default values unless set
        /// through the properties.
        /// </summary>
        public DOERhistory(int type, int styp, bool ispare)
        {
            _type = type;

            _styp = styp;

            _ispare = ispare;

            // rdt takes its four columns here, in the order Comment, User, Date, Confirm, which
            // ReturnComments fills by name.
            rdt = new DataTable();
            rdt.Columns.Add(col1);
            rdt.Columns.Add(col2);
            rdt.Columns.Add(col3);
            rdt.Columns.Add(col4);
        }

        /// <summary>
        /// Range form used by ReturnComments2. _ispare starts false here, but ReturnComments2
        /// resets it for every branch it enters.
        /// </summary>
        public DOERhistory(int type, int styp, DateTime fromdate, DateTime todate, bool iscard)
        {
            _type = type;

            _styp = styp;

            _fromdate = fromdate;

            _todate = todate;

            _iscard = iscard;

            rdt = new DataTable();
            rdt.Columns.Add(col1);
            rdt.Columns.Add(col2);
            rdt.Columns.Add(col3);
            rdt.Columns.Add(col4);
        }

        #region Properties -------------------------------------------------------------------
        public string Mark
        {
            get { return _mark; }
            set { _mark = value; }
        }

        public global::Ixdenex.Entity.TalmetraRegion Region
        {
            get { return _region; }
            set { _region = value; }
        }

        public string TypeView
        {
            get { return _typeview; }
            set { _typeview = value; }
        }

        public string Shop
        {
            get { return _shop; }
            set { _shop = value; }
        }

        public string CardNo
        {
            get { return _card; }
            set { _card = value; }
        }

        public string Para
        {
            get { return _para; }
            set { _para = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public DateTime ToDate
        {
            get { return _todate; }

            set { _todate = value; }
        }

        public DateTime FromDate
        {
            get { return _fromdate; }

            set { _fromdate = value; }
        }

        #endregion

        /// <summary>
        /// Returns one table holding the comments of every detail row that matches the current
        /// query. In most branches each detail row adds a header row first, with only column 0
        /// filled, followed by its comment rows. If _type is neither Move nor Return, the table
        /// comes back with columns and no rows.
        /// </summary>
        public DataTable ReturnComments2()
        {
            // New columns are made from the names of col5 to col8, giving the same four-column
            // layout as rdt.
            DataTable tmpdt = new DataTable();
            tmpdt.Columns.Add(new DataColumn(col5.ColumnName));
            tmpdt.Columns.Add(new DataColumn(col6.ColumnName));
            tmpdt.Columns.Add(new DataColumn(col7.ColumnName));
            tmpdt.Columns.Add(new DataColumn(col8.ColumnName));

            DataView dv = new DataView();
            DataRowView row;

            string[] tdate; string[] fdate; string fyear, fmonth, fday, tyear, tmonth, tday;
            DataTable dt; DataRow tmpdr, tdr, tmpdatadr;            
            string cardno, invoice;

            if (_type == (int)Declaration.QueryType.Move)
            {
                dv = ReturnChild();

                // Default for every Move style. ReturnComments then takes the WWSChild path unless
                // the Corresponding branch below switches it back to false.
                _ispare = true; //判斷分出不會有雙鏡頭調整

                #region by card&date, query  FromDate & ToDate
                // Corresponding detail comes from ReturnChild, which may already have merged rows
                // by FromDate. Each detail row gets one direct comment lookup keyed by card and
                // dates.
                if (_styp == (int)DailyOperationalError.StockMoveStyle.Corresponding)
                {
                    _ispare = false;
                    foreach (object o in dv)
                    {
                        row = (DataRowView)o;
                        
                        // Shop is blanked because this lookup is keyed only by Para, which holds
                        // the card and both dates.
                        Shop = "";
                        // Keeps the text before the first hyphen. For example, a Card value
                        // "C01-North" gives "C01".
                        CardNo = row["Card"].ToString().Split("-".ToCharArray())[0];
                        FromDate = DateTime.Parse(row["FromDate"].ToString());
                        Date = DateTime.Parse(row["ToDate"].ToString());                       
                        
                        // Takes the date part before the first space and splits it on hyphens, so
                        // this only works when the date text uses hyphen separators. A month of
                        // "3" and a day of "7" become "03" and "07" after padding.
                        fdate = row["FromDate"].ToString().Split(new char[] { ' ' })[0].Split("-".ToCharArray());
                        fyear = fdate[0]; fmonth = fdate[1].PadLeft(2, '0'); fday = fdate[2].PadLeft(2, '0');

                        tdate = row["ToDate"].ToString().Split(new char[] { ' ' })[0].Split("-".ToCharArray());
                        tyear = tdate[0]; tmonth = tdate[1].PadLeft(2, '0'); tday = tdate[2].PadLeft(2, '0');

                        // Card plus two eight-digit dates. For card "C01", a year part "yyyy",
                        // month 3 and day 7 give "C01yyyy0307" followed by the same pattern for
                        // the end date.
                        Para = CardNo.Trim() + fyear.Trim() + fmonth.Trim() + fday.Trim() +
                                               tyear.Trim() + tmonth.Trim() + tday.Trim();

                        // Uses Shop, Date and Para set above, because _ispare is false in this
                        // branch.
                        dt = ReturnComments();

                        tmpdatadr = tmpdt.NewRow();
                        // Header row showing the date range as two eight-digit dates joined by a
                        // hyphen; only column 0 is filled.
                        tmpdatadr[0] = LangResource.GetString(6724) + ":" + fyear.Trim() + fmonth.Trim() + fday.Trim() +
                                                             "-" + tyear.Trim() + tmonth.Trim() + tday.Trim();

                        tmpdt.Rows.Add(tmpdatadr);
                        
                        // Rows are copied into tmpdt because the next ReturnComments call clears
                        // rdt.
                        foreach (object i in dt.Rows)
                        {
                            tdr = (DataRow)i;
                            tmpdr = tmpdt.NewRow();
                            tmpdr[0] = tdr[0];
                            tmpdr[1] = tdr[1];
                            tmpdr[2] = tdr[2];
                            tmpdr[3] = tdr[3];
                            tmpdt.Rows.Add(tmpdr);
                        }
                    }
                }
                #endregion

                #region by ShopCode - FromDate&Todate - Card

                else
                {
                    // Other Move styles keep _ispare true, so ReturnComments lists WWSChild rows
                    // for the shop, dates and card of each detail row. ReturnComments writes its
                    // own header rows, so none is added here.
                    foreach (object o in dv)
                    {
                        row = (DataRowView)o;
                        Shop = row["Shop"].ToString().Split("-".ToCharArray())[0];
                        FromDate = DateTime.Parse(row["FromDate"].ToString());
                        ToDate = DateTime.Parse(row["ToDate"].ToString());
                        // Date is also set to ToDate, but the WWSChild path overwrites it per row.
                        Date = ToDate;
                        CardNo = row["Card"].ToString().Split("-".ToCharArray())[0];
                       
                        dt = ReturnComments();
                        
                        foreach (object i in dt.Rows)
                        {
                            tdr = (DataRow)i;
                            tmpdr = tmpdt.NewRow();
                            tmpdr[0] = tdr[0];
                            tmpdr[1] = tdr[1];
                            tmpdr[2] = tdr[2];
                            tmpdr[3] = tdr[3];
                            tmpdt.Rows.Add(tmpdr);
                        }
                    }
                }

                #endregion
                
            }
            else if(_type==(int)Declaration.QueryType.Return)
            {
                #region by Invo Refund
                // These three refund styles share the ReturnIRChild source and a direct lookup
                // keyed by card number plus invoice.
                if (_styp == (int)DailyOperationalError.InvRefStyle.Serial || _styp == (int)DailyOperationalError.InvRefStyle.LongDis || _styp == (int)DailyOperationalError.InvRefStyle.Mark)
                {
                    _ispare = false;
                    dv = ReturnIRChild();
                    #region InvoRefund

                    foreach (object o in dv)
                    {
                        row = (DataRowView)o;
                        Shop = row["Shop"].ToString().Split("-".ToCharArray())[0];
                        Date = DateTime.Parse(row["Date"].ToString());
                        cardno = row["CridNo"].ToString();
                        // The invoice is left-padded to five digits, so "42" becomes "00042". The
                        // same padding is used for the WWSChild keys in ReturnComments.
                        invoice = row["Invoice"].ToString().PadLeft(5, '0');
                        // Para is the CridNo text followed by the padded invoice, with no
                        // separator.
                        Para = cardno + invoice;
                        dt = ReturnComments();

                        tmpdatadr = tmpdt.NewRow();
                        // Header row with the shop, short date, card number and invoice, each
                        // labelled with a localized resource string.
                        tmpdatadr[0] = LangResource.GetString(6665) + ":" + Shop + LangResource.GetString(6724) + ":" + Date.ToShortDateString().Split(new char[] { ' ' })[0] +
                                       LangResource.GetString(6063)+":" + cardno + LangResource.GetString(6668) + ":" + invoice;

                        tmpdt.Rows.Add(tmpdatadr);

                        foreach (object i in dt.Rows)
                        {
                            tdr = (DataRow)i;
                            tmpdr = tmpdt.NewRow();
                            tmpdr[0] = tdr[0];
                            tmpdr[1] = tdr[1];
                            tmpdr[2] = tdr[2];
                            tmpdr[3] = tdr[3];

                            tmpdt.Rows.Add(tmpdr);
                        }
                    }
                    #endregion            
                }
                #endregion

                #region by StockIn
                // The checks on _styp are separate if statements rather than else-if. Each branch
                // replaces dv and appends its rows to the same tmpdt.
                if (_styp == (int)DailyOperationalError.InvRefStyle.StockIn)  //stockIn 
                {
                    _ispare = false; 
                    dv = ReturnSIChild();
                    foreach (object o in dv)
                    {
                        row = (DataRowView)o;
                        Shop = row["Shop"].ToString().Split("-".ToCharArray())[0];
                        // The Number column alone forms the comment key for stock-in rows.
                        string tn = row["Number"].ToString();
                        Date = DateTime.Parse(row["Date"].ToString());
                        Para = tn;

                        dt = ReturnComments();

                        tmpdatadr = tmpdt.NewRow();
                        tmpdatadr[0] = LangResource.GetString(6535)+":" + tn;
                        tmpdt.Rows.Add(tmpdatadr);

                        foreach (object i in dt.Rows)
                        {
                            tdr = (DataRow)i;
                            tmpdr = tmpdt.NewRow();
                            tmpdr[0] = tdr[0];
                            tmpdr[1] = tdr[1];
                            tmpdr[2] = tdr[2];
                            tmpdr[3] = tdr[3];
                            tmpdt.Rows.Add(tmpdr);
                        }
                    }
                }
                #endregion

                #region by ShopAdj
                if (_styp == (int)DailyOperationalError.InvRefStyle.ShopAdj)  //Shop Adjust
                {
                    // Header rows here show the shop and the number; the Type and Style values go
                    // only into the key.
                    _ispare = false;  //以ShopAdj為例,應該是沒有雙鏡頭異動
                    
                    dv = ReturnSAChild();
                    foreach (object o in dv)
                    {
                        row = (DataRowView)o;
                        Shop = row["Shop"].ToString().Split("-".ToCharArray())[0];
                        string tn = row["Number"].ToString();
                        string tt = row["Type"].ToString().Trim();
                        string ts = row["Style"].ToString();
                        Date = DateTime.Parse(row["Date"].ToString());
                        // The key is the trimmed Type, then Style, then Number, joined with no
                        // separator.
                        Para = tt + ts + tn;
                        dt = ReturnComments();

                        tmpdatadr = tmpdt.NewRow();
                        tmpdatadr[0] = LangResource.GetString(6665)+":" + Shop + LangResource.GetString(6535)+":" + tn;
                        tmpdt.Rows.Add(tmpdatadr);

                        foreach (object i in dt.Rows)
                        {
                            tdr = (DataRow)i;
                            tmpdr = tmpdt.NewRow();
                            tmpdr[0] = tdr[0];
                            tmpdr[1] = tdr[1];
                            tmpdr[2] = tdr[2];
                            tmpdr[3] = tdr[3];
                            tmpdt.Rows.Add(tmpdr);
                        }
                    }
                }
                #endregion            
            }
            // Rows from every branch taken are returned together in tmpdt; rdt is left holding
            // only the last detail row's comments.
            return tmpdt;
        }

        /// <summary>
        /// Fills rdt from the current property values and returns that same instance, not a copy. A
        /// later call empties it.
        /// </summary>
        public DataTable ReturnComments()
        {
            this.rdt.Rows.Clear();

            DataTable dt;
            DataRow row; DataRow newrow;
            DataView dv; string sid;

            // With _ispare false, one lookup runs with Shop, Date and Para. With it true, one
            // lookup runs per WWSChild row, each preceded by a header row.
            if (!_ispare)  //判斷flag為何，決定撈取作廢單 or 單一紀錄
            {
                dt = GetComments(_type, _styp, Shop, Date,Para);

                foreach (object o in dt.Rows)
                {
                    row = (DataRow)o;
                    newrow = rdt.NewRow();
                    // Source columns are read by position: 0 comment, 1 user, 2 date, 3 confirm,
                    // in the order the comment-history result returns them.
                    newrow["Comment"] = row[0];
                    newrow["User"] = row[1];
                    newrow["Date"] = row[2];
                    newrow["Confirm"] = row[3];
                    rdt.Rows.Add(newrow);
                }
            }
            else
            {
                #region 
                // Lists rows by Shop, FromDate, ToDate and CardNo. Shop is sent as @pcRegn.
                dv = WWSChild(Shop, FromDate, ToDate, CardNo, _type, _styp);
                foreach (DataRowView tmp in dv)
                {
                    #region 多一項顯示shop, date
                    // Column 4 holds a date, and the Date property is overwritten with it, so Date
                    // keeps the last row's value after the loop.
                    Date = DateTime.Parse(tmp[4].ToString());
                    // Key is CardNo, then the column 5 text, then column 6 left-padded with zeros
                    // to five characters. For CardNo "C01", "X" and "42", the key is "C01X00042".
                    sid = CardNo + tmp[5].ToString() + tmp[6].ToString().PadLeft(5, Convert.ToChar("0"));
                    // Header text lists shop, short date, the column 5 value and the padded column
                    // 6 value, separated by semicolons. Only the Comment column is filled.
                    string recode = LangResource.GetString(6665) + ":" + Shop + ";" + LangResource.GetString(6724) + ":" +
                       Date.ToShortDateString().Split(" ".ToCharArray())[0] + ";" +LangResource.GetString(6063)+":" + tmp[5].ToString() + ";" + LangResource.GetString(6668) + ":" +
                       tmp[6].ToString().PadLeft(5, Convert.ToChar("0"));
                    
                    newrow = rdt.NewRow();
                    newrow["Comment"] = recode;
                    rdt.Rows.Add(newrow);
                    #endregion

                    // Comments for this WWSChild row are looked up under its own date and key, not
                    // under Para.
                    dt = GetComments(_type, _styp, Shop, Date, sid);
                    
                    foreach (object o in dt.Rows)
                    {
                        row = (DataRow)o;
                        newrow = rdt.NewRow();
                        newrow["Comment"] = row[0];
                        newrow["User"] = row[1];
                        newrow["Date"] = row[2];
                        newrow["Confirm"] = row[3];
                        rdt.Rows.Add(newrow);
                    }
                }
                #endregion                
            }

            return rdt;
        }

        /// <summary>
        /// 取得明細
        /// Move or Return
        /// </summary>
        public DataView ReturnChild()
        {
            // A new DailyOperationalError is created for each call and gets this instance's Region
            // and date range before it is queried.
            DailyOperationalError doer = new DailyOperationalError();
            doer.Region = Region;
            doer.FromDate = FromDate;
            doer.ToDate = ToDate;

            DataView dv = doer.GetDatabyType(_type, _styp,_iscard).DataDetail.DefaultView;
            // TypeView is placed inside a LIKE prefix pattern. Unlike the other detail readers, no
            // hyphen follows the prefix here.
            if (_iscard)
                dv.RowFilter = "Card like '" + TypeView + "%'";  //抓出關鍵(莫關鍵字行數)
            else
                dv.RowFilter = "Shop like '" + TypeView + "%'";

            #region GroupbyCard
            // Grouping applies only to card-based Corresponding moves. The result replaces the
            // view with one row per distinct FromDate.
            if (_type == (int)Declaration.QueryType.Move && _styp == (int)DailyOperationalError.StockMoveStyle.Corresponding && _iscard)
            {                    
                int tmpNum = 0;
                bool findthesame = false;

                DataTable tmpdt = new DataTable();
                DataColumn col1 = new DataColumn("Card");
                DataColumn col2 = new DataColumn("FromDate", Type.GetType("System.DateTime"));
                DataColumn col3 = new DataColumn("ToDate", Type.GetType("System.DateTime"));
                DataColumn col4 = new DataColumn("Value");
                DataColumn col5 = new DataColumn("Count");
                DataColumn col6 = new DataColumn("Approve");

                tmpdt.Columns.Add(col1);
                tmpdt.Columns.Add(col2);
                tmpdt.Columns.Add(col3);
                tmpdt.Columns.Add(col4);
                tmpdt.Columns.Add(col5);
                tmpdt.Columns.Add(col6);

                // Each filtered row is matched against the rows grouped so far by a linear search,
                // so cost grows with the square of the row count.
                for (int k = 0; k < dv.Count; k++)
                {
                    #region 撈出資料列原DR
                    DataRow dr;
                    for (int s = 0; s < tmpdt.Rows.Count; s++)
                    {
                        // Rows are matched by the text of FromDate. Card and ToDate are kept from
                        // the first row in each group.
                        if (tmpdt.Rows[s]["FromDate"].ToString() == dv[k]["FromDate"].ToString())//"FromDate"為查詢時間起
                        {
                            findthesame = true;
                            tmpNum = s;
                            break;
                        }
                    }
                    if (findthesame)
                    {
                        // Value and Count are summed; for example, group rows with Value 3 and 4
                        // merge to 7.
                        tmpdt.Rows[tmpNum]["Value"] = Convert.ToInt32(tmpdt.Rows[tmpNum]["Value"]) + Convert.ToInt32(dv[k]["Value"]);
                        tmpdt.Rows[tmpNum]["Count"] = Convert.ToInt32(tmpdt.Rows[tmpNum]["Count"]) + Convert.ToInt32(dv[k]["Count"]);
                        // Approve is multiplied rather than summed, so a zero in any merged row
                        // makes the group's Approve zero.
                        tmpdt.Rows[tmpNum]["Approve"] = Convert.ToInt32(tmpdt.Rows[tmpNum]["Approve"]) * Convert.ToInt32(dv[k]["Approve"]);
                        findthesame = false;
                    }
                    else
                    {
                        dr = tmpdt.NewRow();
                        dr["Card"] = dv[k]["Card"];
                        dr["FromDate"] = DateTime.Parse(dv[k]["FromDate"].ToString());
                        dr["ToDate"] = DateTime.Parse(dv[k]["ToDate"].ToString());
                        dr["Value"] = dv[k]["Value"];
                        dr["Count"] = dv[k]["Count"];
                        dr["Approve"] = dv[k]["Approve"];

                        tmpdt.Rows.Add(dr);
                    }
                    #endregion
                }

                // The returned view comes from the grouped table and carries no row filter; the
                // filter was already applied to the source rows.
                dv = tmpdt.DefaultView;
            }
            #endregion
                    
            return dv;
        }

        /// <summary>
        /// 取得明細，if Related My Refund
        /// </summary>
        private DataView ReturnIRChild()
        {
            DailyOperationalError doer = new DailyOperationalError();
            doer.Region = Region;
            doer.FromDate = FromDate;
            doer.ToDate = ToDate;

            DataView dv = new DataView();
            // Mark chooses which refund data DailyOperationalError returns; its rows are then
            // filtered like the other detail views.
            dv = doer.InvoRefund(Mark).DataDetail.DefaultView;
            // Matches Shop values that start with TypeView followed by a hyphen. ReturnComments2
            // relies on the same "code-name" layout when it keeps the text before the first
            // hyphen.
            dv.RowFilter = "Shop like '" + this.TypeView + "-%'";
            
            return dv;
        }

        /// <summary>
        /// 取得明細 by StockIn
        /// </summary>        
        private DataView ReturnSIChild()
        {
            DailyOperationalError doer = new DailyOperationalError();
            doer.Region = Region;
            doer.FromDate = FromDate;
            doer.ToDate = ToDate;

            // Stock-in detail for this instance's Region and date range, filtered by the same shop
            // prefix.
            DataView dv = doer.StockIn().StockIn.DefaultView;
            dv.RowFilter = "Shop like '" + this.TypeView + "-%'";

            return dv;
        }

        /// <summary>
        /// 取得明細 by ShopAdj
        /// </summary>
        private DataView ReturnSAChild()
        {
            DailyOperationalError doer = new DailyOperationalError();
            doer.Region = Region;
            doer.FromDate = FromDate;
            doer.ToDate = ToDate;

            // Shop adjustment detail, filtered by the same shop prefix as the stock-in rows.
            DataView dv = doer.ShopAdj().ShopAdj.DefaultView;
            dv.RowFilter = "Shop like '" + this.TypeView + "-%'";

            return dv;
        }

        /// <summary>
        /// 取得明細 by 原單號
        /// </summary>        
        protected DataView WWSChild(string shop, DateTime fromdate, DateTime todate, string card, int type, int styp)
        {
            string strQry = "Select * from Fn_GetWWSInvoice(@pcRegn,@pdFdat,@pdTdat,@pnType,@pnStyp,@pcCard)";

            SqlParameter[] param;
            DataSet ds;

            // The shop value is sent as a five-character char parameter and the card as ten
            // characters. Both dates are sent as SmallDateTime, which holds no seconds.
            param = new SqlParameter[6]{
                new SqlParameter("@pcRegn",SqlDbType.Char,5),
                new SqlParameter("@pdFdat",SqlDbType.SmallDateTime),
                new SqlParameter("@pdTdat",SqlDbType.SmallDateTime),
                new SqlParameter("@pnType",SqlDbType.Int),
                new SqlParameter("@pnStyp",SqlDbType.Int),
                new SqlParameter("@pcCard",SqlDbType.Char,10)
                                      };

            param[0].Value = shop;
            param[1].Value = fromdate;
            param[2].Value = todate;
            param[3].Value = type;
            param[4].Value = styp;
            param[5].Value = card;

            // The query runs as plain text with parameters, and only the first returned table is
            // used.
            ds = DBClient.GetDBData(strQry, param, CommandType.Text);
            
            return ds.Tables[0].DefaultView;
        }

        /// <summary>
        /// 取得註解紀錄
        /// </summary>        
        protected DataTable GetComments(int type, int styp, string shop, DateTime date, string para)
        {
            SqlParameter[] param;
            DataSet ds;

            // Shop goes to a five-character char parameter and Para to a fifty-character NChar
            // parameter. The date is sent as SmallDateTime.
            param = new SqlParameter[5]{
                        new SqlParameter("@pnType",SqlDbType.Int),
                        new SqlParameter("@pnStyp",SqlDbType.Int),
                        new SqlParameter("@pcShop",SqlDbType.Char,5),
                        new SqlParameter("@pdTxdt",SqlDbType.SmallDateTime),
                        new SqlParameter("@pcPara",SqlDbType.NChar,50)
                                      };
            param[0].Value = type;
            param[1].Value = styp;
            param[2].Value = shop;
            param[3].Value = date;
            param[4].Value = para;

            // Unlike WWSChild, no CommandType is passed, so the DBClient.GetDBData overload
            // decides how the name is executed.
            ds = DBClient.GetDBData("aspx_Evdc_GetCommentHistory", param);

            DataTable dt = ds.Tables[0];
            return dt;
        }
    }   
}
