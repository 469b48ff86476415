using System;

namespace talnerex.SPS.Contracts.ComplianceRules
{
    /// <summary>
    /// Defines operations to register events and manage compliance rules.
    /// </summary>
    public interface IComplianceRuleEventService
    {
        /// <summary>
        /// Registers an event with the given context.
        /// </summary>
        void RegisterEvent(EventContextDTO context);

        /// <summary>
        /// Registers an action event with the given context.
        /// </summary>
        void RegisterActionEvent(object context);

        /// <summary>
        /// Registers an insert event of an object of the given type.
        /// </summary>
        void RegisterTypeInsertEvent(Guid typeId, Guid objectId, Guid userId, Guid[] blockedTypeIds);

        /// <summary>
        /// Executes the rule with the given id.
        /// </summary>
        void ExecuteRule(Guid ruleId);

        /// <summary>
        /// Reloads all rules.
        /// </summary>
        void ReloadRules();

        /// <summary>
        /// Disables the rule with the given id.
        /// </summary>
        void DisableRule(Guid ruleId);

        /// <summary>
        /// Enables the rule with the given id.
        /// </summary>
        void EnableRule(Guid ruleId);

        /// <summary>
        /// Invalidates the cached data of the rule with the given id.
        /// </summary>
        void InvalidateRuleCache(Guid ruleId);
    }
}
