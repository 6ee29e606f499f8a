/*
 * Holds the stored values of a weather record for a date range: highest, lowest and average
 * temperature and humidity, a weather type text with its ID, the NoData and IsDirty flags, and a
 * WeatherTime. All members are plain fields behind get/set properties. The one exception is
 * AvgTemp, which rounds when read.
 */
using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// The persistent data of the Weather entity.
    /// </summary>
    public class WeatherRef : BaseEntityRef
    {
        #region Private members of WeatherRef
		
        private DateTime _fromdate;
        private DateTime _todate;
        private float _maxtemp;
        private float _mintemp;
        private float _avgtemp;
        private float _maxhumidity;
        private float _minhumidity;
        private float _avghumidity;
        /// <summary>
        /// WeatherType and WeatherTypeId are set independently; nothing here keeps the text and the
        /// ID consistent.
        /// </summary>
        private string _weathertype;
        private int _weathertypeid;
        private bool _nodata;
        private bool _isdirty;
        private DateTime _weathertime;
		#endregion

		#region Public properties of WeatherRef
		
        /// <summary>
        /// 从...日期
        /// </summary>
        public DateTime FromDate
		{
			get{return _fromdate;}
			set{_fromdate = value;}
		}
        /// <summary>
        /// 到...日期
        /// </summary>
		public DateTime ToDate
		{
			get{return _todate;}
			set{_todate = value;}
		}
        /// <summary>
        /// 最高温度
        /// </summary>
		public float MaxTemp
		{
			get{return _maxtemp;}
			set{_maxtemp = value;}
		}
        /// <summary>
        /// 最低温度
        /// </summary>
		public float MinTemp
		{
			get{return _mintemp;}
			set{_mintemp = value;}
		}
        /// <summary>
        /// 平均温度
        /// </summary>
		public float AvgTemp
		{
            // Rounds to the nearest whole number on read, with halves going away from zero. For
            // example, 21.5 gives 22, -3.5 gives -4 and 21.4 gives 21. The setter stores the exact
            // value, so writing back a value that was read drops its fraction.
            get{return Convert.ToSingle(Math.Round(Convert.ToDouble(_avgtemp), MidpointRounding.AwayFromZero));}
			set{_avgtemp = value;}
		}
        /// <summary>
        /// 最高湿度
        /// </summary>
		public float MaxHumidity
		{
			get{return _maxhumidity;}
			set{_maxhumidity = value;}
		}
        /// <summary>
        /// 最低湿度
        /// </summary>
		public float MinHumidity
		{
			get{return _minhumidity;}
			set{_minhumidity = value;}
		}
        /// <summary>
        /// 平均湿度
        /// </summary>
		public float AvgHumidity
		{
			// Unlike AvgTemp, the average humidity is returned unrounded.
			get{return _avghumidity;}
			set{_avghumidity = value;}
		}
        /// <summary>
        /// 天气类型
        /// </summary>
		public string WeatherType
		{
			get{return _weathertype;}
			set{_weathertype = value;}
		}
        /// <summary>
        /// 天气类型ID
        /// </summary>
		public int WeatherTypeId
		{
			get{return _weathertypeid;}
			set{_weathertypeid = value;}
		}
        /// <summary>
        /// 天气未知
        /// </summary>
		public bool NoData
		{
			get{return _nodata;}
			set{_nodata = value;}
		}
        /// <summary>
        /// 天气更新
        /// </summary>
		public bool IsDirty
		{
			get{return _isdirty;}
			set{_isdirty = value;}
		}
        /// <summary>
        /// 最后更新时间
        /// </summary>
		public DateTime WeatherTime
		{
			get{return _weathertime;}
			set{_weathertime = value;}
		}
		#endregion
    }
}
