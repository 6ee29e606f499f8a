/*
 * Loads one VIP customer and the cards linked to it. VipCustomerRef holds the raw fields, and
 * VipCustomer exposes them read-only through the _soul it inherits. VipCustomerHome creates the
 * entity by id and loads it through GetData. VipCustomerDB.Load fills the ref from
 * aspx_LoadVipCustomer, and GetCardIDList supplies card ids when VipCustomer.CardList is first
 * read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ixdenex.Common;
using System.Data.SqlClient;
using System.Data;

namespace Ixdenex.Entity
{
    #region VipCustomerRef
    /// <summary>
    /// Field holder for one customer. VipCustomerDB.Load writes every field except CustomerID,
    /// which the VipCustomer constructor sets, and CardList, which VipCustomer.CardList fills
    /// lazily.
    /// </summary>
    public class VipCustomerRef:BaseEntityRef
    {
        private string _cmcust;
        private string _cmregn;
        private string _cmsubr;
        private string _cmlnam;
        private string _cmfnam;
        private string _cmdnam;
        private string _cmsext;
        private string _cmadd1;
        private string _cmadd2;
        private string _cmadd3;
        private string _cmmail;
        private string _cmzipc;
        private string _cmtreg;
        private string _cmtele;
        private string _cmmobi;
        private string _cmincm;
        private string _cmidno;
        private DateTime _cmborn;
        private bool _cmcanm;
        private DateTime _cmjndt;
        private string _cmrefr;
        private string _cmmary;
        private string _cmnatn;
        /// <summary>
        /// Null means the cards have not been loaded yet. VipCustomer.CardList checks for null and
        /// not for an empty list.
        /// </summary>
        private List<WWSCard> _cardList;

        public string CustomerID
        {
            set
            {
                _cmcust = value;
            }
            get
            {
                return _cmcust;
            }
        }

        public string VipRegionID
        {
            set
            {
                _cmregn = value;
            }
            get
            {
                return _cmregn;
            }
        }

        public string VipSubRegion
        {
            set
            {
                _cmsubr = value;
            }
            get
            {
                return _cmsubr;
            }
        }

        public string LastName
        {
            set
            {
                _cmlnam = value;
            }
            get
            {
                return _cmlnam;
            }
        }

        public string FirstName
        {
            set
            {
                _cmfnam = value;
            }
            get
            {
                return _cmfnam;
            }
        }

        public string DisplayName
        {
            set
            {
                _cmdnam = value;
            }
            get
            {
                return _cmdnam;
            }
        }

        public string Sex
        {
            set
            {
                _cmsext = value;
            }
            get
            {
                return _cmsext;
            }
        }

        public string Address1
        {
            set
            {
                _cmadd1 = value;
            }
            get
            {
                return _cmadd1;
            }
        }

        public string Address2
        {
            set
            {
                _cmadd2 = value;
            }
            get
            {
                return _cmadd2;
            }
        }

        public string Address3
        {
            set
            {
                _cmadd3 = value;
            }
            get
            {
                return _cmadd3;
            }
        }

        public string Mail
        {
            set
            {
                _cmmail = value;
            }
            get
            {
                return _cmmail;
            }
        }

        public string Zip
        {
            set
            {
                _cmzipc = value;
            }
            get
            {
                return _cmzipc;
            }
        }

        public string TelZone
        {
            set
            {
                _cmtreg = value;
            }
            get
            {
                return _cmtreg;
            }
        }

        public string TelephoneNumber
        {
            set
            {
                _cmtele = value;
            }
            get
            {
                return _cmtele;
            }
        }

        public string MobileNumber
        {
            set
            {
                _cmmobi = value;
            }
            get
            {
                return _cmmobi;
            }
        }

        public string InComeRang
        {
            set
            {
                _cmincm = value;
            }
            get
            {
                return _cmincm;
            }
        }

        public string IDNumber
        {
            set
            {
                _cmidno = value;
            }
            get
            {
                return _cmidno;
            }
        }

        public DateTime BornDate
        {
            set
            {
                _cmborn = value;
            }
            get
            {
                return _cmborn;
            }
        }

        /// <summary>
        /// Set by Load to true only when column 18 equals "Y" exactly.
        /// </summary>
        public bool SendMail
        {
            set
            {
                _cmcanm = value;
            }
            get
            {
                return _cmcanm;
            }
        }

        public DateTime JoinDate
        {
            set
            {
                _cmjndt = value;
            }
            get
            {
                return _cmjndt;
            }
        }

        public string ReferenceBy
        {
            set
            {
                _cmrefr = value;
            }
            get
            {
                return _cmrefr;
            }
        }

        public string MarryState
        {
            set
            {
                _cmmary = value;
            }
            get
            {
                return _cmmary;
            }
        }

        public string NationState
        {
            set
            {
                _cmnatn = value;
            }
            get
            {
                return _cmnatn;
            }
        }

        /// <summary>
        /// The setter is used by VipCustomer.CardList to install the list it builds on first read.
        /// </summary>
        public List<WWSCard> CardList
        {
            set
            {
                _cardList = value;
            }
            get
            {
                return _cardList;
            }
        }
    }

    #endregion

    #region VipCustomer
    /// <summary>
    /// Read-only view of a VipCustomerRef held in _soul. Most properties return the stored field
    /// directly, while VipRegion and CardList resolve related entities through their homes.
    /// </summary>
    [Serializable()]
    public class VipCustomer:EntityBase<VipCustomerRef,VipCustomerDB,VipCustomerHome>
    {
        /// <summary>
        /// Only the id is set here. The other fields keep their defaults until the data is loaded,
        /// for example through VipCustomerHome.GetVipCustomer, which calls GetData.
        /// </summary>
        public VipCustomer(string vipID):base(vipID)
        {
            this._soul.CustomerID = vipID;
        }

        /// <summary>
        /// Each read looks up the region through the VipRegion home by VipRegionID, and the result
        /// is not kept here.
        /// </summary>
        public VipRegion VipRegion
        {
            get
            {
                return EntityBase<VipRegionRef, VipRegionDB, VipRegionHome>.Home.GetVipRegion(this._soul.VipRegionID);
            }
        }

        public string VipSubRegion
        {
            get
            {
                return this._soul.VipSubRegion;
            }
        }

        public string LastName
        {
            get
            {
                return this._soul.LastName;
            }
        }

        public string FirstName
        {
            get
            {
                return this._soul.FirstName;
            }
        }

        public string DisplayName
        {
            get
            {
                return this._soul.DisplayName;
            }
        }

        public string Sex
        {
            get
            {
                return this._soul.Sex;
            }
        }

        public string Address1
        {
            get
            {
                return this._soul.Address1;
            }
        }

        public string Address2
        {
            get
            {
                return this._soul.Address2;
            }
        }

        public string Address3
        {
            get
            {
                return this._soul.Address3;
            }
        }

        public string Mail
        {
            get
            {
                return this._soul.Mail;
            }
        }

        public string Zip
        {
            get
            {
                return this._soul.Zip;
            }
        }

        public string TelZone
        {
            get
            {
                return this._soul.TelZone;
            }
        }

        public string TelephoneNumber
        {
            get
            {
                return this._soul.TelephoneNumber;
            }
        }

        public string MobileNumber
        {
            get
            {
                return this._soul.MobileNumber;
            }
        }

        public string InComeRang
        {
            get
            {
                return this._soul.InComeRang;
            }
        }

        public string IDNumber
        {
            get
            {
                return this._soul.IDNumber;
            }
        }

        public DateTime BornDate
        {
            get
            {
                return this._soul.BornDate;
            }
        }

        public bool SendMail
        {
            get
            {
                return this._soul.SendMail;
            }
        }

        public DateTime JoinDate
        {
            get
            {
                return this._soul.JoinDate;
            }
        }

        public string ReferenceBy
        {
            get
            {
                return this._soul.ReferenceBy;
            }
        }

        public string MarryState
        {
            get
            {
                return this._soul.MarryState;
            }
        }

        public string NationState
        {
            get
            {
                return this._soul.NationState;
            }
        }

        /// <summary>
        /// On the first read, while the list is null, this creates the list, fetches the card ids,
        /// looks each id up through the WWSCard home and adds card.Clone() for every card whose
        /// Established is true. Later reads return the same list, even an empty one, with no new
        /// query. For example, ids A, B and C where B is not established leave clones of A and C.
        /// </summary>
        public List<WWSCard> CardList
        {
            get
            {
                if (this._soul.CardList == null)
                {
                    this._soul.CardList = new List<WWSCard>();
                    string[] cardIds = DB.GetCardIDList(this._soul.CustomerID);
                    for (int i = 0; i < cardIds.Length; i++)
                    {
                        WWSCard card = EntityBase<WWSCardRef, WWSCardDB, WWSCardHome>.Home.GetWWSCard(cardIds[i]);
                        if (card.Established)
                        {
                            this._soul.CardList.Add((WWSCard)card.Clone());
                        }
                    }
                }
                return this._soul.CardList;
            }
        }

        private static string _classid="VIPCUSTOMER";
        public override string ClassId
        {
            get
            {
                return _classid;
            }
        }
    }

    #endregion

    #region VipCustomerHome
    public class VipCustomerHome:HomeBase<VipCustomerDB,StrEntityKey>
    {
        /// <summary>
        /// Creates the entity with only its id, then replaces it with what GetData returns, cast to
        /// VipCustomer. The cast throws if GetData returns another type.
        /// </summary>
        public VipCustomer GetVipCustomer(string customID)
        {
            VipCustomer customer=new VipCustomer(customID);

            customer = (VipCustomer)customer.GetData();

            return customer;
        }

        /// <summary>
        /// Returns a new entity that holds only the key string, with no database read here.
        /// </summary>
        public override Entity FindByKey(StrEntityKey k)
        {
            return new VipCustomer(k.KeyString);
        }
    }

    #endregion

    #region VipCustomerDB
    public class VipCustomerDB:RegularDB<StrEntityKey,VipCustomerRef>
    {
        /// <summary>
        /// Binds the id as Char(10) and reads the first row by column ordinal. Columns 1 to 22 are
        /// read, and column 0 is not. The ordinals do not follow property order: BornDate is column
        /// 16 and InComeRang is 17. A DBNull in any column throws. The method returns false and
        /// leaves r unchanged when no row comes back, and the finally block closes the reader on
        /// both paths and on exceptions.
        /// </summary>
        public override bool Load(ref VipCustomerRef r)
        {
            SqlParameter[] parms = {
                                        new SqlParameter("@pcCustID",SqlDbType.Char,10)
                                   };

            parms[0].Value = r.CustomerID;

            DBReader reader = DBClient.GetDBReader("aspx_LoadVipCustomer", parms);
            SqlDataReader dr = reader.DataReader;

            bool convey;

            try
            {
            if (dr.Read())
            {
                r.VipRegionID = dr.GetString(1);
                r.VipSubRegion = dr.GetString(2);
                r.LastName = dr.GetString(3);
                r.FirstName = dr.GetString(4);
                r.DisplayName = dr.GetString(5);
                r.Sex = dr.GetString(6);
                r.Address1 = dr.GetString(7);
                r.Address2 = dr.GetString(8);
                r.Address3 = dr.GetString(9);
                r.Mail = dr.GetString(10);
                r.Zip = dr.GetString(11);
                r.TelZone = dr.GetString(12);
                r.TelephoneNumber = dr.GetString(13);
                r.MobileNumber = dr.GetString(14);
                r.IDNumber = dr.GetString(15);
                r.BornDate = dr.GetDateTime(16);
                r.InComeRang = dr.GetString(17);
                // Any other value, including lowercase "y", gives false.
                r.SendMail = dr.GetString(18) == "Y";
                r.JoinDate = dr.GetDateTime(19);
                r.ReferenceBy = dr.GetString(20);
                r.MarryState = dr.GetString(21);
                r.NationState = dr.GetString(22);

                convey = true;
            }
            else
            {
                convey = false;
            }
            }
            finally
            {
                reader.Close();
            }

            return convey;
        }

        /// <summary>
        /// Binds the customer id as Char(10), gets the id list from base.GetObjectsId with
        /// aspx_getCustCardRela, and returns it as an array for the lazy fill in
        /// VipCustomer.CardList.
        /// </summary>
        public string[] GetCardIDList(string customerID)
        {
            SqlParameter[] parms = {
                                        new SqlParameter("@pcCust",SqlDbType.Char,10)
                                   };

            parms[0].Value = customerID;

            return base.GetObjectsId(parms, "aspx_getCustCardRela").ToArray();
        }
    }

    #endregion
}
