/*
 * Declares one operation that evaluates a sequence of event items and returns an untyped object.
 */
using System.Collections.Generic;
#pragma warning disable 1591
namespace talnerex.SPS.Contracts.ComplianceRules.ServiceContracts
{

    public interface IScriptExecutor
    {
    
        object Execute(IEnumerable<EventItem> dataContext);
    }
}
