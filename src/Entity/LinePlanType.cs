/*
 * Entity for one line plan type, keyed by its type string and backed by LinePlanTypeRef;
 * LinePlanTypeDB loads it and LinePlanTypeHome looks it up.
 */
using System;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.UIProcess;
using Ixdenex.Common;

namespace Ixdenex.Entity
{
    public class LinePlanType : EntityBase<LinePlanTypeRef, LinePlanTypeDB, LinePlanTypeHome>
    {
        public LinePlanType(string type) : base(type)
        {
            // The key is also copied into the soul so that Load can query with it.
            this._soul.Type = type;
        }

        public string Type
        {
            get { return _soul.Type; }
        }

        public string TypeDesc
        {
            get { return _soul.TypeDesc; }
        }

        public uint Bit
        {
            get { return _soul.Bit; }
        }

        public override string ClassId
        {
            get { return _lptypeclassid; }
        }

        private static string _lptypeclassid = "LINEPLANTYPE";
    }
}
