using System;

namespace Valnonex.Contracts.Common
{
    /// <summary>
    /// Names the schema class and attribute a contract member is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AssociatedSchemaAttribute : Attribute
    {
        public AssociatedSchemaAttribute(string schemaName, string attributeName)
        {
            SchemaName = schemaName;
            AttributeName = attributeName;
        }

        public string SchemaName { get; private set; }

        public string AttributeName { get; private set; }
    }
}
