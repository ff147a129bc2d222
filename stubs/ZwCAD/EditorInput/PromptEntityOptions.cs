// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;
using System.Collections.Generic;
using System.Linq;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZwSoft.ZwCAD.EditorInput
{
    public class PromptEntityOptions : PromptOptions
    {
        readonly Dictionary<Type, bool> _allowed = new Dictionary<Type, bool>();

        public PromptEntityOptions(string message)
            : base(message)
        {
        }

        internal string RejectMessage { get; private set; }

        public void SetRejectMessage(string message)
        {
            RejectMessage = message;
        }

        public void AddAllowedClass(Type type, bool exactMatch)
        {
            _allowed[type] = exactMatch;
        }

        /// <summary>
        /// With no class added, any entity is allowed.
        /// </summary>
        internal bool Allows(DBObject obj)
        {
            if (_allowed.Count == 0)
                return obj is Entity;

            return _allowed.Any(a => a.Value ? obj.GetType() == a.Key : a.Key.IsInstanceOfType(obj));
        }
    }
}
