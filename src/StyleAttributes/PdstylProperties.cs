/*
 * Gathers the lookup lists used for style attributes into one PdstylPropertyDS: seasons,
 * categories and several attribute tables filled by generated table adapters, plus designer and
 * market group rows built in code. Most adapters take a string that picks the attribute kind to
 * load, such as "Gender" or "WASH". The Designers table mixes two fixed entries with one row per
 * market, told apart by the isMarket flag. FillData builds a new filled data set on each call,
 * while CreateReportDataSet returns an empty one of the same type.
 */
using System.Data;
using Ixdenex.Entity;
using Ixdenex.Report;

namespace Ixdenex.StyleAttributes
{
	public class PdstylProperties : ReportData2
	{
		#region create dateset
		protected override DataSet CreateReportDataSet()
		{
            PdstylPropertyDS dataSet = new PdstylPropertyDS();			
			return dataSet;
		}
		#endregion 

		#region fill set
		private string _classid = "PDSTYLPROP";

		protected override DataSet FillData()
		{
            PdstylPropertyDS dataSet = new PdstylPropertyDS();

			#region Seasons

            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.SeasonsTableAdapter dt1 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.SeasonsTableAdapter();
			// Each adapter writes into its own typed table of dataSet, and no table here reads
			// from another, so the fill steps do not depend on each other's order.
			dt1.Fill(dataSet.Seasons);
			#endregion 

			#region Gender
            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.GenderTableAdapter dt2 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.GenderTableAdapter();
			// The string argument selects the attribute kind and is passed exactly as written, as
			// with "WASH" for Finish and "Subcate" for SubCate below.
			dt2.Fill(dataSet.Gender,"Gender");
			#endregion 
			
			#region Composition

            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.ComposeTableAdapter dt3 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.ComposeTableAdapter();
			dt3.Fill(dataSet.Compose,"Compose");
			#endregion 

			#region Construction

            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.ConstructTableAdapter dt4 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.ConstructTableAdapter();
			dt4.Fill(dataSet.Construct, "Construct");
			#endregion 

			#region Neckline

            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.NecklineTableAdapter dt5 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.NecklineTableAdapter();
			dt5.Fill(dataSet.Neckline, "Neckline");
			#endregion 

			#region Sleeve

            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.SleeveTableAdapter dt6 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.SleeveTableAdapter();
			dt6.Fill(dataSet.Sleeve, "Sleeve");
			#endregion 

			#region Fit

            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.FitTableAdapter dt7 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.FitTableAdapter();
			dt7.Fill(dataSet.Fit, "Fit");

			#endregion 

			#region Detail

            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.DetailTableAdapter dt8 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.DetailTableAdapter();
			dt8.Fill(dataSet.Detail, "Detail");
			#endregion 

			#region Wash
            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.FinishTableAdapter dt9 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.FinishTableAdapter();
			dt9.Fill(dataSet.Finish, "WASH");
			#endregion 

			#region Garment
            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.GarmentTableAdapter dt10 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.GarmentTableAdapter();
			dt10.Fill(dataSet.Garment, "Garment");
			#endregion 

			#region Topbottom
            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.TopbottomTableAdapter dt11 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.TopbottomTableAdapter();
			dt11.Fill(dataSet.Topbottom, "Topbottom");

			#endregion 

			#region SubCate

            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.SubCateTableAdapter dt12 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.SubCateTableAdapter();
			dt12.Fill(dataSet.SubCate, "Subcate");

			#endregion 

			#region designers
            // Two fixed designer entries come first, marked with isMarket N so they can be told
            // apart from rows built from markets.
            PdstylPropertyDS.DesignersRow r = dataSet.Designers.NewDesignersRow();
			r.ID = "RC";
			r.Description = "RCU";
			r.isMarket = "N";
			dataSet.Designers.AddDesignersRow(r);

			r = dataSet.Designers.NewDesignersRow();
			r.ID = "GC";
			r.Description = "Selbevo Classic";
			r.isMarket = "N";
			dataSet.Designers.AddDesignersRow(r);

            // Each market then adds a row with its Id and name and isMarket Y; an empty market
            // array leaves only the two fixed rows.
            TalmetraMarket[] markets = TalmetraMarket.Home.GelAllMarket();
			for(int i = 0; i < markets.Length;i++)
			{
				r = dataSet.Designers.NewDesignersRow();
				r.ID = markets[i].Id;
				r.Description = markets[i].MarketName;
				r.isMarket = "Y";
				dataSet.Designers.AddDesignersRow(r);
			}

			#endregion 

			#region Market Group

			// Every market group row copies a fob record field by field; Tax goes through
			// Convert.ToDecimal because the row's Tax column is decimal.
			MarketFobRef[] marketGroups = TalmetraMarketFob.Home.GetAllMarketFob();
			for(int i = 0 ; i < marketGroups.Length ;i++)
			{
                PdstylPropertyDS.MarketGroupRow rr = dataSet.MarketGroup.NewMarketGroupRow();
				rr.Market			=  marketGroups[i].Market;
				rr.MarketGroupID	=  marketGroups[i].MarketFobID;
				rr.Currency			=  marketGroups[i].Currency;
				rr.Desc				=  marketGroups[i].Description;
				rr.Type				=  marketGroups[i].Type;
				rr.Default			=  marketGroups[i].Default;
				rr.Tax				=  System.Convert.ToDecimal(marketGroups[i].Tax);
				dataSet.MarketGroup.AddMarketGroupRow(rr);
			}
			#endregion

			#region Category

            Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.CategoriesTableAdapter dt13 = new Ixdenex.StyleAttributes.PdstylPropertyDSTableAdapters.CategoriesTableAdapter();
			// Categories, like Seasons, is filled without a kind argument.
			dt13.Fill(dataSet.Categories);
			#endregion 



			return dataSet;
		}
		#endregion 
		protected override string ClassId 	{		 get	{			 return _classid		;}	}
	}
}
