/*
 * Holds the view state for a report screen. OnlineStateRef is a set of boolean display switches
 * plus a current page value. OnlineState, a UIProcess State, owns one OnlineStateRef together with
 * an OnlineSales report object. Every display property on OnlineState reads and writes straight
 * through to that OnlineStateRef, so the switches live in one object that can be swapped or cloned
 * as a unit through Soul. OnlineState serializes itself: GetObjectData writes the base state plus
 * two named entries, and the protected constructor reads them back, accepting a missing switch
 * entry but not a missing report entry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdenex.Common;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Runtime.Serialization;

namespace Ixdenex.Report
{
	/// <summary>
	/// 状态参考
	/// </summary>
    [Serializable]
    public class OnlineStateRef : ICloneable
    {
        #region 基本描述
        //显示毛利
        private bool _showgp = false;
        //显示指标
        private bool _showtarget = false;
        //显示客单价
        private bool _showatv = false;
        //显示件单价
        private bool _showasp = false;
        //显示进来人数
        private bool _showintran = false;
        //显示详细数据对比情况
        private bool _showCompareDetail = false;
        //显示专柜排名
        private bool _showRanking = false;
        //显示专柜数量
        private bool _showqty = false;
        //显示专柜数量占比
        private bool _showqtyPercent = false;
        //显示库存数量占比
        private bool _showstockPercent = false;
        //显示交易额占比
        private bool _showamtPercent = true;

        //显示WWS金额占比
        private bool _showwwsSales = false;
        //显示消费者IN的专柜的WWS金额
        private bool _showNewWWS = false;

        /// <summary>
        /// Backs IsGlobalData. Like every switch here except _showamtPercent, it starts false.
        /// </summary>
        private bool _isGlobalData = false;

        /// <summary>
        /// The constructor never assigns this, so it holds the default value of OnlineCurrentPage
        /// until CurrentPage is set.
        /// </summary>
        private OnlineCurrentPage _currentPage;

        /// <summary>
        /// 显示毛利
        /// </summary>
        public bool ShowGP
        {
            get { return _showgp; }
            set { _showgp = value; }
        }
        /// <summary>
        /// 显示指标
        /// </summary>
        public bool ShowTarget
        {
            get { return _showtarget; }
            set { _showtarget = value; }
        }
        /// <summary>
        /// 显示专柜数量
        /// </summary>
        public bool ShowQty
        {
            get { return _showqty; }
            set { _showqty = value; }
        }
        /// <summary>
        /// 显示件单价
        /// </summary>
        public bool ShowASP
        {
            get { return _showasp; }
            set { _showasp = value; }
        }
        /// <summary>
        /// 显示客单价
        /// </summary>
        public bool ShowATV
        {
            get { return _showatv; }
            set { _showatv = value; }
        }
        /// <summary>
        /// 显示进来人数
        /// </summary>
        public bool ShowIntran
        {
            get { return _showintran; }
            set { _showintran = value; }
        }
        /// <summary>
        ///显示详细数据对比情况
        /// </summary>
        public bool ShowCompareDetail
        {
            get { return _showCompareDetail; }
            set { _showCompareDetail = value; }
        }
        /// <summary>
        /// 显示专柜排名
        /// </summary>
        public bool ShowRanking
        {
            get { return _showRanking; }
            set { _showRanking = value; }
        }
        /// <summary>
        /// 显示WWS金额占比
        /// </summary>
        public bool ShowWWSSales
        {
            get { return _showwwsSales; }
            set { _showwwsSales = value; }
        }
        /// <summary>
        /// 显示IN进来的专柜的WWS金额
        /// </summary>
        public bool ShowNewWWS
        {
            get { return _showNewWWS; }
            set { _showNewWWS = value; }
        }
        #endregion

        /// <summary>
        /// 显示当前的报表
        /// </summary>
        public OnlineCurrentPage CurrentPage
        {
            get { return _currentPage; }
            set { _currentPage = value; }
        }
        /// <summary>
        /// 显示专柜数量占比
        /// </summary>
        public bool ShowQtyPercent
        {
            get { return _showqtyPercent; }
            set { _showqtyPercent = value; }
        }
        /// <summary>
        /// 显示库存数量占比
        /// </summary>
        public bool ShowStockPercent
        {
            get { return _showstockPercent; }
            set { _showstockPercent = value; }
        }
        /// <summary>
        /// 显示交易额占比
        /// </summary>
        public bool ShowAmtPercent
        {
            get { return _showamtPercent; }
            set { _showamtPercent = value; }
        }
        /// <summary>
        /// 是否显示全部数据
        /// </summary>
        public bool IsGlobalData
        {
            get { return _isGlobalData; }
            set { _isGlobalData = value; }
        }

        /// <summary>
        /// All defaults come from the field initializers above: every switch is false except
        /// ShowAmtPercent.
        /// </summary>
        public OnlineStateRef()
        { 
        
        }

        #region ICloneable 成员

        /// <summary>
        /// MemberwiseClone copies each field into a new instance. Because the switches are bools,
        /// the clone's switches can be changed without touching the original. Use it before handing
        /// one instance's switches to another OnlineState, since assigning Soul shares the object
        /// rather than copying it.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }

	/// <summary>
	/// 实时效益分析报表的状态
	/// </summary>
    [Serializable()]
    public class OnlineState : State, System.Runtime.Serialization.ISerializable
    {

        /// <summary>
        /// Both constructors set this, so Report is non-null after construction unless a caller
        /// assigns null. GetObjectData calls GetType on it, so it must not be null when the state
        /// is serialized.
        /// </summary>
        OnlineSales _onlinesales;

        /// <summary>
        /// Backing store for every display property below. If Soul is set to null, each forwarding
        /// getter and setter throws NullReferenceException.
        /// </summary>
        OnlineStateRef _soul;

        public OnlineState()
        {
            _onlinesales = new OnlineSales();
            _soul = new OnlineStateRef();
        }

        /// <summary>
        /// Passes the persistence provider to the base State and builds the same fresh report and
        /// switch objects as the parameterless constructor.
        /// </summary>
        public OnlineState(IStatePersistence statePersistenceProvider)
            : base( statePersistenceProvider)
        {
            _onlinesales = new OnlineSales();
            _soul = new OnlineStateRef();
        }

        #region 基本描述

        /// <summary>
        /// 状态
        /// </summary>
        public OnlineStateRef Soul
        {
            // Assigning here replaces all display switches and CurrentPage at once. The forwarding
            // properties then read and write the new object, which is shared with whoever else
            // holds it.
            get { return _soul; }
            set { _soul = value; }
        }
        /// <summary>
        /// 是否显示专柜数量
        /// </summary>
        public bool ShowQty
        {
            get { return _soul.ShowQty; }
            set { _soul.ShowQty = value; }
        }

        public bool ShowQtyPercent
        {
            get { return _soul.ShowQtyPercent; }
            set { _soul.ShowQtyPercent = value; }
        }

        public bool ShowStockPercent
        {
            get { return _soul.ShowStockPercent; }
            set { _soul.ShowStockPercent = value; }
        }

        public bool ShowAmtPercent
        {
            get { return _soul.ShowAmtPercent; }
            set { _soul.ShowAmtPercent = value; }
        }

        /// <summary>
        /// 是否显示WWS销售额占比
        /// </summary>
        public bool ShowWWSSales
        {
            get { return _soul.ShowWWSSales; }
            set { _soul.ShowWWSSales = value; }
        }
        /// <summary>
        /// 是否显示消费者进来的专柜的WWS销售额
        /// </summary>
        public bool ShowNewWWS
        {
            get { return _soul.ShowNewWWS; }
            set { _soul.ShowNewWWS = value; }
        }
        /// <summary>
        ///是否显示毛利
        /// </summary>
        public bool ShowGP
        {
            get { return _soul.ShowGP; }
            set { _soul.ShowGP = value; }
        }
        /// <summary>
        /// 是否显示指标
        /// </summary>
        public bool ShowTarget
        {
            get { return _soul.ShowTarget; }
            set { _soul.ShowTarget = value; }
        }
        /// <summary>
        /// 是否显示件单价
        /// </summary>
        public bool ShowASP
        {
            get { return _soul.ShowASP; }
            set { _soul.ShowASP = value; }
        }
        /// <summary>
        /// 是否显示客单价
        /// </summary>
        public bool ShowATV
        {
            get { return _soul.ShowATV; }
            set { _soul.ShowATV = value; }
        }
        /// <summary>
        /// 是否显示进来人数
        /// </summary>
        public bool ShowIntran
        {
            get { return _soul.ShowIntran; }
            set { _soul.ShowIntran = value; }
        }
        /// <summary>
        /// 是否显示详细数据对比情况
        /// </summary>
        public bool ShowCompareDetail
        {
            get { return _soul.ShowCompareDetail; }
            set { _soul.ShowCompareDetail = value; }
        }
        /// <summary>
        /// 是否显示专柜排名
        /// </summary>
        public bool ShowRanking
        {
            get { return _soul.ShowRanking; }
            set { _soul.ShowRanking = value; }
        }
        /// <summary>
        /// 是否所有数据
        /// </summary>
        public bool IsGlobalData
        {
            get { return _soul.IsGlobalData; }
            set { _soul.IsGlobalData = value; }
        }
        /// <summary>
        /// 显示当前的报表
        /// </summary>
        public OnlineCurrentPage CurrentPage
        {
            get { return _soul.CurrentPage; }
            set { _soul.CurrentPage = value; }
        }

        #endregion

        /// <summary>
        /// 实时效益分析报表句柄对象
        /// </summary>
        public OnlineSales Report
        {
            get { return _onlinesales; }
            set { _onlinesales = value; }
        }

        /// <summary>
        /// The report object and _soul are read back here. If no "_soul" entry was stored, _soul
        /// keeps its defaults (only ShowAmtPercent is on) and CurrentPage holds its default value.
        /// Anything that must survive serialization has to be written in GetObjectData and read
        /// here under the same key.
        /// </summary>
        protected OnlineState(SerializationInfo si, StreamingContext context)
            : base(si, context)
        {
            // Fresh objects are created first so both fields stay usable if an entry holds null. A
            // null entry is rejected by the as casts and checks below.
            _onlinesales = new OnlineSales();
            _soul = new OnlineStateRef();
            // Not guarded. If "_onlinesales" is absent, GetValue throws SerializationException and
            // deserialization of the whole state fails. Here the type argument is the plain
            // OnlineSales type, because the freshly created instance is what GetType is called on.
            OnlineSales ob = si.GetValue("_onlinesales", _onlinesales.GetType()) as OnlineSales;
            if (ob != null)
                _onlinesales = ob;
            // Only the "_soul" read is wrapped. A stream written without that entry still loads,
            // and the switches fall back to the defaults of a new OnlineStateRef.
            try
            {
                OnlineStateRef soul = si.GetValue("_soul", typeof(OnlineStateRef)) as OnlineStateRef;
                if (soul != null)
                    _soul = soul;
            }
            catch (SerializationException)
            {
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first so that State's own fields round-trip through the base
            // deserializing constructor called from the protected constructor above.
            base.GetObjectData(info, context);

            // The entry is recorded with the runtime type of the report object, so a subclass
            // instance is written as that subclass. The key must match the one read in the
            // protected constructor.
            info.AddValue("_onlinesales", _onlinesales, _onlinesales.GetType());
            // OnlineStateRef is [Serializable], so all of its fields, including the current page,
            // are written under this single entry and restored together.
            info.AddValue("_soul", _soul, typeof(OnlineStateRef));
        }


    }
}
