/*
 * Thin front for merge-style screens. It builds report and history data sets from MergeStyleReport
 * and MergeStyleHistory and forwards merge actions to the MergeToSku DB class. Edited rows are
 * first saved with SaveMergeDataToCach, which returns a cache id, and that id is then passed to
 * CheckMergeStyle or UpdateMergeStyle.
 */
using System.Data;
using Ixdenex.Entity;
using Ixdenex.Common;
using Ixdenex.WeeklySalesReport;

namespace Ixdenex.IxdenexMergeStyle
{
	public class MergeStyleController 
	{
		#region Constructor
		public MergeStyleController()
		{}
		#endregion

		#region Public Method
		public DSMergeStyleReport GetReport(string brandID, int SaleLimit, int inventory)
		{   
			MergeStyleReport report = new MergeStyleReport(brandID, SaleLimit, inventory);
			return (DSMergeStyleReport)report.Report;
		}

		public DSMergeStyleHistory GetHistory(string brand)
		{
			MergeStyleHistory history = new MergeStyleHistory(brand);
			return (DSMergeStyleHistory)history.Report;
		}

		public int SaveMergeDataToCach(DataTable dt)
		{
			return EntityBase<MergeToSkuRef, MergeToSkuDB, MergeToSkuHome>.DB.SaveMergeDataToCach(dt) ;
		}

		public DataSet CheckMergeStyle(int cacheDataID)
		{
			return EntityBase<MergeToSkuRef, MergeToSkuDB, MergeToSkuHome>.DB.CheckMergeStyle(cacheDataID);
		}

		public void UpdateMergeStyle( string brand, int cacheDataID, int sale, int inventory, string user)
		{
			EntityBase<MergeToSkuRef, MergeToSkuDB, MergeToSkuHome>.DB.UpdateIxdenexMergeStyle(brand, cacheDataID, sale, inventory, user);
            // Runs only after the update returns, removing cached entries under MERGESTYLEREPORT
            // so that entries cached before the change are dropped.
            Ixdenex.Common.CacheData.RemoveAllCache("MERGESTYLEREPORT");
		}

		public void CancleMergeStyle(string brand, int sale, int inventory,string stylecode)
		{
			EntityBase<MergeToSkuRef, MergeToSkuDB, MergeToSkuHome>.DB.CancleIxdenexMergeStyle(brand, sale, inventory, stylecode);
		}
		#endregion
	}
}
