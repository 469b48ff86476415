/*
 * Runs a supplied ScriptDefinition over event items; unlike IScriptExecutor, the script is passed
 * in on each call.
 */
using talnerex.SPS.Contracts.ComplianceRules.DataContracts;
using System.Collections.Generic;
#pragma warning disable 1591
namespace talnerex.SPS.Contracts.ComplianceRules.ServiceContracts
{

    public interface IScriptManager
    {
    
        object Execute(ScriptDefinition scriptDefinition, IEnumerable<EventItem> dataContext);
    }
}
