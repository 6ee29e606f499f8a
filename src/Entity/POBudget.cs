/*
 * Handles budget figures keyed by region, brand and date. TalmetraPOBudget builds its entity id
 * from those three values and exposes the loaded figure through _soul. POBudgetHome either creates
 * and loads one budget via GetData, or forwards bulk load and save of a whole table to Registry.
 * POBudgetDB runs the aspx_LoadPOBudget and aspx_SavePOBudget procedures for those bulk calls. Its
 * single-record Load and SaveMain defer to the base class.
 */
using System;
using Ixdenex.Common;
using System.Data;
using System.Data.SqlClient;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Holds one budget figure, identified by region, brand and date, that the TalmetraPOBudget wrapper
    /// reads and writes.
    /// </summary>
    public class POBudgetType : BaseEntityRef
    {
        private string region;
        public string Region
        {
            get { return region; }
            set { region = value; }
        }

        private string brand;
        public string Brand
        {
            get { return brand; }
            set { brand = value; }
        }

        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private float budget;
        public float Budget
        {
            get { return budget; }
            set { budget = value; }
        }
    }

    public class TalmetraPOBudget : EntityBase<POBudgetType, POBudgetDB, POBudgetHome>
    {
        private static string _pobudgetclassid = "POBUDGET";

        public TalmetraPOBudget(string region, string brand, string date)
            : base (region + brand + date)
        {
            _soul.Region = region;
            _soul.Brand = brand;
            // DateTime.Parse reads the date with the current culture and throws FormatException
            // for text it cannot read.
            _soul.Date = DateTime.Parse(date);
        }

        public string Region
        {
            get { return _soul.Region; }
        }

        public string Brand
        {
            get { return _soul.Brand; }
        }

        public DateTime Date
        {
            get { return _soul.Date; }
        }

        public float Budget
        {
	        // Budget is never set here; it reads whatever the load placed in _soul, which is 0 if
	        // nothing did.
	        get {  return _soul.Budget; }
        }

        public override string ClassId
        {
            get { return _pobudgetclassid; }
        }
    }

    public class POBudgetHome : HomeBase<POBudgetDB, TripleStrEntityKey>
    {
        public POBudgetHome()
        {

        }

        public TalmetraPOBudget GetPOBudget(string region, string brand, string date)
        {
            TalmetraPOBudget pobudget = new TalmetraPOBudget(region, brand, date);
            pobudget = (TalmetraPOBudget)pobudget.GetData();
            return pobudget;
        }

        public override Entity FindByKey(TripleStrEntityKey k)
        {
            // Builds a budget from the key's three strings, taken in region, brand, date order.
            return new TalmetraPOBudget(k.FirstKeyString, k.SecondKeyString, k.ThirdKeyString);
        }

        public DataSet LoadPOBudget(string region, string year, string brand)
        {
            return Registry.LoadPOBudget(region, year, brand);
        }

        public void SavePOBudget(string brand, DataTable data)
        {
            Registry.SavePOBudget(brand, data);
        }	

    }

    public class POBudgetDB : RegularDB<TripleStrEntityKey, POBudgetType>
	{
        public override bool Load(ref POBudgetType r)
        {
            return base.Load(ref r);
        }

        protected override bool SaveMain(POBudgetType r)
        {
            return base.SaveMain(r);
        }

        internal DataSet LoadPOBudget(string region, string year, string brand)
        {
            SqlParameter[] args = new SqlParameter[3] {
														  new SqlParameter("@pcregn", SqlDbType.Char,5),
														  new SqlParameter("@pcbrnd", SqlDbType.Char,3),
														  new SqlParameter("@pcdate", SqlDbType.SmallDateTime)
													  };

            args[0].Value = region;
            args[1].Value = brand;
            // Only the year is passed on, as January 1 of that year, so year text that int.Parse
            // cannot read throws before the query runs.
            DateTime date = new DateTime(int.Parse(year), 1, 1);
            args[2].Value = date;
            return DBClient.GetDBData("aspx_LoadPOBudget", args);
        }

        internal void SavePOBudget(string brand, DataTable data)
        {
            // The table is written first so that its returned id can be passed as @pciden; the
            // procedure receives that id instead of the rows.
            int iden = SystemFunction.SaveCacheTable(data);
            SqlParameter[] args = new SqlParameter[2]
                                {
                                    new SqlParameter("@pcbrnd", SqlDbType.Char,3),
                                    new SqlParameter("@pciden", SqlDbType.Int)
                                };
            args[0].Value = brand;
            args[1].Value = iden;
            DBClient.NonQuery("aspx_SavePOBudget", args);
        }
    }
}
