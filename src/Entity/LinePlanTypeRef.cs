/*
 * Holds the loaded fields of a line plan type: its type code, description and a bit value.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Data.SqlClient;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class LinePlanTypeRef : BaseEntityRef
    {
        private string _type;
        private string _desc;

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string TypeDesc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        public uint Bit
        {
            get { return _bit; }
            set { _bit = value; }
        }

        /// <summary>
        /// Bit stays 0 until Load sets it.
        /// </summary>
        private uint _bit = 0;
    }
}
