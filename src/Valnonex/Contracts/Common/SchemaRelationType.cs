namespace Valnonex.Contracts.Common
{
    /// <summary>
    /// Kind of relation between a contract member and a schema class.
    /// </summary>
    public enum SchemaRelationType
    {
        Association = 0,
        ReverseAssociation = 1,
        Picklist = 2,
        ParentRelation = 3,
        /// <summary>
        /// Same relation as <see cref="Association"/>.
        /// </summary>
        ASSOCIATION = Association,
        COMPOSITION = 4
    }
}
