/*
 * Pairs a display name with a Guid, and ToString returns only the name, so formatting the object
 * shows the name.
 */
using System;

namespace GALRANIA.Common
{
    internal class ConnectorInfo
    {
        internal readonly string Name;
        internal readonly Guid Guid;

        internal ConnectorInfo(string name, Guid guid)
        {
            Name = name;
            Guid = guid;
        }

        public override string ToString() => Name;
    }
}
