/*
 * Holds the data for one style group: its id, name, user, start and cut dates, and the styles and
 * regions it covers. It inherits from BaseEntityRef, and every property simply reads or writes its
 * own backing field.
 */
using System;
using System.Data.SqlClient;
using Ixdenex.Common;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
	/// <summary>
	/// Summary description for StyleGroup.
	/// </summary>
	public class StyleGroupRef:BaseEntityRef
	{
		private string _id;
		private string _name;
		private string _user;
		private DateTime _startDate;
		private DateTime _cutDate;
		private List<TalmetraStyle> _styles;
		private List<TalmetraRegion> _regions;
		public string StyleGroupId 
		{ 
			get 
			{
				return _id;
			}
			set 
			{
				_id = value;
			}
		}
		public string Name
		{ 
			get 
			{
				return _name;
			}
			set 
			{
				_name = value;
			}
		}
		public string User
		{ 
			get 
			{
				return _user;
			}
			set 
			{
				_user = value;
			}
		}
		public DateTime StartDate
		{ 
			get 
			{
				return _startDate;
			}
			set 
			{
				_startDate = value;
			}
		}
		public DateTime CutDate
		{ 
			get 
			{
				return _cutDate;
			}
			set 
			{
				_cutDate = value;
			}
		}
		/// <summary>
		/// The getter returns the stored list itself, so a caller that adds or removes items
		/// changes this group's list. Assigning a value replaces the reference.
		/// </summary>
		public List<TalmetraStyle> Styles
		{ 
			get 
			{
				return _styles;
			}
			set 
			{
				_styles = value;
			}
		}

		public List<TalmetraRegion> Regions
		{
			get { return _regions; }
			set { _regions = value; }
		}
	}

	
}
