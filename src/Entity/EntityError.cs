using System;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Error raised by an entity for one of its members, with an error code.
    /// </summary>
    public class EntityError : Exception
    {
        private object _entity;
        private string _member;
        private int _code;

        public EntityError(object entity, string member, int code, string message)
            : base(message)
        {
            _entity = entity;
            _member = member;
            _code = code;
        }
    }
}
