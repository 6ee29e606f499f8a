/*
 * Exposes the weekly sales filters to the UI over the process state held in the navigator. Each
 * setter writes into the state's Soul and then calls Save, so every single assignment is persisted
 * at once. GetReport copies the five current filters into a new WeeklySalesReport and returns its
 * Report dataset.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Entity;
using Ixdenex.UIPBase;

namespace Ixdenex.WeeklySalesReport
{
    public class WeeklySalesController:TalmetraControllerBase
    {
        /// <summary>
        /// Casts the base State, so the navigator must supply a WeeklySalesState.
        /// </summary>
        protected WeeklySalesState TheState { get { return (WeeklySalesState)State; } }

        public WeeklySalesController(Navigator navigator) : base(navigator)
        {
        }

        #region WeeklySales

        public TalmetraRegion Region
        {
            get { return TheState.Soul.Region; }
            // Saving after each assignment means that setting several filters triggers one Save
            // per property.
            set { TheState.Soul.Region = value; TheState.Save(); }
        }

        public TalmetraMarket Market
        {
            get { return TheState.Soul.Market; }
            set { TheState.Soul.Market = value; TheState.Save(); }
        }

        public TalmetraBrand[] BrandList
        {
            get { return TheState.Soul.BrandList; }
            set { TheState.Soul.BrandList = value; TheState.Save(); }
        }

        public DateTime Todate
        {
            get { return TheState.Soul.ToDate; }
            set { TheState.Soul.ToDate = value; TheState.Save(); }
        }

        public string Cate
        {
            get { return TheState.Soul.Category; }
            set { TheState.Soul.Category = value; TheState.Save(); }
        }

        /// <summary>
        /// Reads the filters from state at call time, so the report reflects whatever the setters
        /// stored last.
        /// </summary>
        public WeeklySalesDS GetReport()
        {
            WeeklySalesDS dsws = new WeeklySalesDS();
            WeeklySalesReport wsreport = new WeeklySalesReport();
            wsreport.Region = this.Region;
            wsreport.BrandList = this.BrandList;
            wsreport.ToDate = this.Todate;
            wsreport.Market = this.Market;
            wsreport.Cate = this.Cate;
            dsws = wsreport.Report;
            return dsws;
        }

        #endregion

    }
}
