/*
 * Builds entity objects by id and, for most of them, returns the result of their GetData call cast
 * back to the entity type. It also decides when an entity should be reloaded from the database,
 * and that check has two stages. IsNeedRefresh first asks IsDirtyEntity, which throttles per
 * entity through a process-wide timestamp table (_refreshedList). Only when that local time window
 * has passed does it ask the database procedure. UpdateRefresh and SetReload send their commands
 * straight to the database, with each id quoted through EscapeSql.
 */
using System;
using System.Collections;
using System.Configuration;

using Microsoft.ApplicationBlocks.UIProcess;

using Ixdenex.Common;

namespace Ixdenex.Entity
{
	#region IxdenexEntity
	public sealed class IxdenexEntity
	{
		#region Static Method

		/// <summary>
		/// The returned object is whatever GetData hands back, cast to TalmetraUser, not
		/// necessarily the instance built on the line before.
		/// </summary>
		public static TalmetraUser GetUser(string userId)
		{
			TalmetraUser user = new TalmetraUser(userId);
			return (TalmetraUser)(user.GetData());
		}

		public static TalmetraRegion GetRegion(string regionId)
		{
			TalmetraRegion region = new TalmetraRegion(regionId);
			return (TalmetraRegion)(region.GetData());
		}

		/// <summary>
		/// Both GetSearchItem overloads and GetTalmetraItem return the newly built object without
		/// calling GetData.
		/// </summary>
		public static TalmetraSearchItem GetSearchItem(string itemId, TalmetraRegion region)
		{
			TalmetraSearchItem item = new TalmetraSearchItem(itemId, region);
			return item;
		}

		public static TalmetraSearchItem GetSearchItem(TalmetraSearchItem baseItem, string cateid, params TalmetraBrand[] brands)
		{
			TalmetraSearchItem item = new TalmetraSearchItem(baseItem, cateid, brands);
			return item;
		}

		public static TalmetraItem GetTalmetraItem(string itemId, TalmetraMarket market)
		{
			TalmetraItem item = new TalmetraItem(itemId, market);
			return item;
		}

		public static LastYearCompareDate GetLastYearCompareDate(TalmetraRegion region, DateTime todate)
		{
			LastYearCompareDate lycd = new LastYearCompareDate(region, todate);
			return (LastYearCompareDate)(lycd.GetData());
		}

		public static RegionWeather GetRegionWeather(TalmetraRegion region, DateTime fromdate, DateTime todate)
		{
			RegionWeather rw = new RegionWeather(region, fromdate, todate);
			rw = (RegionWeather)(rw.GetData());
			return rw;
		}


		#region Entity Refresh role
		/// <summary>
		/// Maps "classId__keyId" to the DateTime of the last local check for that entity; it is
		/// shared by all callers for the life of the process and only touched under its SyncRoot
		/// lock.
		/// </summary>
		protected static Hashtable _refreshedList = new Hashtable();

		/// <summary>
		/// 用于实体类(using EntityClass)判断是否需要从数据库刷新数据，在数据发生了变化的情况下才需要刷新
		/// </summary>
		/// <param name="classId">EntityId,如:GIOBRAND</param>
		/// <param name="keyId">实体主键</param>
		/// <returns>true:需要刷新，false:不需要刷新</returns>
		public static bool IsNeedRefresh(string classId, string keyId)
		{
			// For example, classId "GIOBRAND" and keyId "A01" give "GIOBRAND__A01".
			string objectId=classId+"__"+keyId;

			// Inside the local time window the answer is false without any database call.
			if (!IsDirtyEntity(objectId))
			{
				return false;
			}

			string exeString = "IsNeedRefresh '" + EscapeSql(classId) + "','" + EscapeSql(keyId) + "'";
			// The procedure's scalar is unboxed as an int, so it must come back as an int; only
			// the value 1 means refresh.
			if ((int)DBClient.GetScalar(exeString) == 1)
				return true;
			else
				return false;
		}
		/// <summary>
		/// The first sighting of an id records the current time and returns true. Later calls
		/// return true only once the configured span has passed since the recorded time, and when
		/// they do, they move the recorded time to now.
		/// </summary>
		private static bool IsDirtyEntity(string objectId)
		{
			DateTime now = DateTime.Now;
			lock (_refreshedList.SyncRoot)
			{
			if (!_refreshedList.Contains(objectId))
			{
				_refreshedList.Add(objectId, now);
				return true;
			}
			else
			{
				DateTime lastRefreshedOn = (DateTime)_refreshedList[objectId];
				// The setting is read as whole minutes (TimeSpan(hours, minutes, seconds)); when
				// it is absent the span is 0, and a non-numeric value makes Convert.ToInt32 throw.
				TimeSpan ts = new TimeSpan(0, Convert.ToInt32((ConfigurationManager.AppSettings["EntityRefreshTimeSpan"] != null ?
						ConfigurationManager.AppSettings["EntityRefreshTimeSpan"] : "0")), 0);
				// Milliseconds are dropped before adding the span: a last check at 10:15:30.700
				// with a span of 5 gives 10:20:30, so a call at 10:20:30.500 already counts as
				// due.
				DateTime condition_time = new DateTime(
					lastRefreshedOn.Year,
					lastRefreshedOn.Month,
					lastRefreshedOn.Day,
					lastRefreshedOn.Hour,
					lastRefreshedOn.Minute,
					lastRefreshedOn.Second).Add(ts);
				// The comparison is strict, and with a span of 0 almost every call passes, because
				// the truncated time is earlier than now.
				if (condition_time < now)
				{
					_refreshedList[objectId] = now;
					return true;
				}
				else
				{
					return false;
				}
			}
			}
		}
		/// <summary>
		/// 用于实体类(using EntityClass)更新(刷新)RefreshTime
		/// </summary>
		/// <param name="classId">EntityId,如:GIOBRAND</param>
		/// <param name="keyId">实体主键</param>
		public static void UpdateRefresh(string classId, string keyId)
		{
			// Records the refresh for the entity in the database; it does not touch
			// _refreshedList.
			string exeString = "UpdateRefresh '" + EscapeSql(classId) + "','" + EscapeSql(keyId) + "'";
			DBClient.NonQuery(exeString);
		}
		/// <summary>
		/// 设置对象需要刷新
		/// </summary>
		/// <param name="classId"></param>
		/// <param name="keyId"></param>
		public static void SetReload(string classId, string keyId)
		{
			// Marks the entity for reload in the database, which a later IsNeedRefresh that gets
			// past the local window will see.
			string exeString = "SetReload '" + EscapeSql(classId) + "','" + EscapeSql(keyId) + "'";
			DBClient.NonQuery(exeString);
		}

		private static string EscapeSql(string value)
		{
			// Doubles each single quote, so O'Neil becomes O''Neil inside the quoted argument; a
			// null stays null and concatenates as an empty value.
			return (null == value) ? null : value.Replace("'", "''");
		}
		#endregion
		#endregion
	}
	#endregion
}
