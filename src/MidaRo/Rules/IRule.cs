/*
 * Rule contract: a Guid and a name identify a rule that can be enabled, described, summarized
 * against index field names and serialized.
 */
using System;
using System.Collections.Generic;

namespace MidaRo.Rules
{
    internal interface IRule
    {
        Guid Id { get; }
        String Name { get; }
        Boolean Enabled { get; set; }
        String Description { get; set; }
        String Settings(List<string> indexFieldNames);
        void Serialize(GALRANIA.Common.Serializer writer);
        String ToString();
    }
}
