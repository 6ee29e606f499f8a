/*
 * A sleeve style property entity whose ref carries an id, a type and descriptions. The constructor
 * fixes the type to SLEEVE, and that type is what the database load filters on. The home loads one
 * sleeve by id, returning null when it was not found, or loads every sleeve id listed by Registry.
 */
namespace Ixdenex.Entity
{
	#region TalmetraStyleSleeveRef
	/// <summary>
	/// TalmetraStyleSleeveRef TalmetraStyleSleeve 的基本信息
	/// </summary>
	public class TalmetraStyleSleeveRef : StylePropertiesRef
	{
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public TalmetraStyleSleeveRef()
			: base()
		{

		}
		#endregion
		

	}
	#endregion

	#region TalmetraStyleSleeve
	[System.Serializable()]
	public class TalmetraStyleSleeve : EntityBase<TalmetraStyleSleeveRef, TalmetraStyleSleeveDB, TalmetraStyleSleeveHome>,
		IStyleProperties
	{
		/// <summary>
		/// Returned as ClassId for every sleeve instance.
		/// </summary>
		private static string _classid="TalmetraStyleSleeve";
		public TalmetraStyleSleeve(string id) : base(id)
		{
			_soul.Id = id;
			// This type is sent as @pcType when TalmetraStyleSleeveDB.Load runs.
			_soul.Type = StylePropertyType.SLEEVE;
		}
		
		/// <summary>
		/// Only forwards to the base implementation, so it adds no behaviour of its own.
		/// </summary>
		public override string Id
		{
			get
			{
				return base.Id;
			}
			set
			{
				base.Id = value;
			}
		}

		public string StrandDescription
		{
			get
			{
				// Exposes the value that Load reads from the DESC row.
				return _soul.Description;
			}
		}
	
		public string ShortDescription
		{
			get
			{
				return _soul.ShortDescription;
			}
		}
		
		public override string ClassId
		{
			get
			{
				return _classid;
			}
		}
	}
	#endregion

	#region TalmetraStyleSleeveHome
	public class TalmetraStyleSleeveHome : HomeBase<TalmetraStyleSleeveDB, StrEntityKey>
	{
		public TalmetraStyleSleeve GetTalmetraStyleSleeve(string id)
		{
			TalmetraStyleSleeve mat = new TalmetraStyleSleeve(id);
			mat = (TalmetraStyleSleeve)(mat.GetData());
			// A sleeve with no matching rows is not established, and the caller gets null.
			if (mat.Established) return mat;
			else return null;
		}
		/// <summary>
		/// Makes one GetTalmetraStyleSleeve load for each id that Registry returns; the array keeps
		/// Registry's order.
		/// </summary>
		public TalmetraStyleSleeve[] GetAllStyleSleeve()
		{
			// Each element comes from GetTalmetraStyleSleeve, so an id that fails to load leaves a null
			// in the array.
			string[] ids = Registry.GetAllItemsId(StylePropertyType.SLEEVE.ToString());
			TalmetraStyleSleeve[] styleSleeves = new TalmetraStyleSleeve[ids.Length];
			for (int i = 0; i < ids.Length; i++)
			{
				styleSleeves[i] = TalmetraStyleSleeve.Home.GetTalmetraStyleSleeve(ids[i]);
			}
			return styleSleeves;
		}

		public override Entity FindByKey(StrEntityKey k)
		{
			// Returns a new, unloaded sleeve; GetData is not called.
			return new TalmetraStyleSleeve(k.KeyString);
		}
	}
	#endregion
}
