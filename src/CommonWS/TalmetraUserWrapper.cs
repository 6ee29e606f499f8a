/*
 * Serializable user record made of public fields, with a nested Rights array of property/value
 * string pairs. Both constructors set UserRights to an empty array, so it is never null on a fresh
 * object. The parameterless constructor fills every string with an empty string and Langid with 3;
 * the other constructor stores its arguments as given.
 */
using System;
using System.Data.SqlClient;

using Ixdenex.Entity;
using Ixdenex.Common;

namespace Ixdenex.CommonWS
{
	[Serializable]
	public class TalmetraUserWrapper
	{
		// public fields
		public string   Id;
		public string   Name;
		public string   Market;
		public string	Mail;
		public int		Langid;
		public string	Managedby;

        public TalmetraUserWrapper()
        {
            this.Id = string.Empty;
            this.Name = string.Empty;
            this.Market = string.Empty;
            this.Mail = string.Empty;
            this.Langid = 3;
            this.Managedby = string.Empty;
            this.UserRights = new Rights[0];
        }

        public TalmetraUserWrapper(string id, string name, string market, string mail, int langid, string manageby)
        {
            this.Id = id;
            this.Name = name;
            this.Market = market;
            this.Mail = mail;
            this.Langid = langid;
            this.Managedby = manageby;
            this.UserRights = new Rights[0];
        }
        public Rights[] UserRights;

        /// <summary>
        /// Rights follows the same pattern: its parameterless constructor leaves no string null,
        /// while the two-argument one stores whatever it is given, null included.
        /// </summary>
        [Serializable]
        public class Rights
        {
            public string Property;
            public string Value;
            public Rights()
            {
                this.Property = String.Empty;
                this.Value = String.Empty;
            }
            public Rights(string prop, string value)
            {
                this.Property = prop;
                this.Value = value;
            }
        }
	} // end of class TalmetraUserWrapper
} // end of namespace
