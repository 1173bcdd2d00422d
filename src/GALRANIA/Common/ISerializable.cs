/*
 * Settings contract: a TypeId and a Label identify the object, which writes itself to a Serializer
 * and rebuilds itself from a Deserializer.
 */
using System;
using Kofax.Eclipse.Base;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace GALRANIA.Common
{
    public interface ISerializable
    {
        Guid TypeId { get; }
        string Label { get; }

        ISerializable Deserialize(GALRANIA.Common.Deserializer reader);
        void Serialize(GALRANIA.Common.Serializer writer);
    }
}
