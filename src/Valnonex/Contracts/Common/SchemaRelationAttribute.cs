using System;

namespace Valnonex.Contracts.Common
{
    /// <summary>
    /// Names the schema class a contract member relates to, and how.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SchemaRelationAttribute : Attribute
    {
        public string Name { get; set; }

        public SchemaRelationType Type { get; set; }
    }
}
