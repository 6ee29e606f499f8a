/*
 * Keeps a style attribute page's filters and its sort in a UI Process Application Block State. The
 * filters are brand, category, collection id, search code and designer, and the sort is a column
 * and a direction. Custom serialization writes each field under its own field name after the base
 * data, and the deserialising constructor reads them back by the same names, so the two lists must
 * stay in step. The sort direction starts as ASC and every other value starts empty.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Runtime.Serialization;

namespace Ixdenex.StyleAttributes
{
 [Serializable()]
    public class StyleAttributeState : State, ISerializable
    {
        /// <summary>
        /// ASC stays in effect until a caller sets another direction.
        /// </summary>
        private string _sortdirection = "ASC";
        private string _sortexpression = string.Empty;
     
        private string _selectedbrand = string.Empty;
        private string _selectedcate = string.Empty;
       

        private string _selectedcollid = string.Empty;
        public string SelectBrand
        {
            get { return _selectedbrand; }
            set { _selectedbrand = value; }
        }
        public string SelectCate
        {
            get { return _selectedcate; }
            set { _selectedcate = value; }
        }
        public string SelectCollID
        {
            get { return _selectedcollid; }
            set { _selectedcollid = value; }
        }
        public string SortDirection
        {
            get
            {
                return _sortdirection;
            }
            set
            {
                _sortdirection = value;
            }
        }
        public string SortExpression
        {
            get
            {
                return this._sortexpression;
            }
            set
            {
                _sortexpression = value;
            }
        }
        string _searchCode = string.Empty;
        string _designer = string.Empty;
        public string SearchCode 
        {
            get { return _searchCode; }
            set { _searchCode = value; }
        }
        public string Designer
        {
            get
            {
                return _designer;
            }
            set
            {
                _designer = value;
            }
        }
        /// <summary>
        /// Hands the persistence provider to the base State.
        /// </summary>
        public StyleAttributeState(IStatePersistence statePersistenceProvider):base(statePersistenceProvider)
        {
        }

        public StyleAttributeState()
        {
        }

        /// <summary>
        /// The deserialising constructor reads the filters and the sort back from serializationInfo.
        /// </summary>
        public StyleAttributeState(SerializationInfo serializationInfo, StreamingContext context):base(serializationInfo, context)
        {
            // GetString throws a SerializationException when a name is missing, so data written
            // without one of these entries cannot be read back.
            _sortdirection = serializationInfo.GetString("_sortdirection");
            _sortexpression = serializationInfo.GetString("_sortexpression");
            _selectedbrand = serializationInfo.GetString("_selectedbrand");
            _selectedcate = serializationInfo.GetString("_selectedcate");
            _selectedcollid = serializationInfo.GetString("_selectedcollid");
            _searchCode = serializationInfo.GetString("_searchCode");
            _designer = serializationInfo.GetString("_designer");
        }

        /// <summary>
        /// The filters and the sort are added beside the base data.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first so that the base State keeps its own entries. Each
            // key added here must match the one read in the deserialising constructor.
            base.GetObjectData(info, context);
            info.AddValue("_sortdirection", _sortdirection);
            info.AddValue("_sortexpression", _sortexpression);
            info.AddValue("_selectedbrand", _selectedbrand);
            info.AddValue("_selectedcate", _selectedcate);
            info.AddValue("_selectedcollid", _selectedcollid);
            info.AddValue("_searchCode", _searchCode);
            info.AddValue("_designer", _designer);
        }

    }
}
