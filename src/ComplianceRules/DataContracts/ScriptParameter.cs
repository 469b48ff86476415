/*
 * Declares an empty class marked for runtime serialization, with no members.
 */
using System;

namespace talnerex.SPS.Contracts.ComplianceRules.DataContracts
{
    [Serializable]
    public class ScriptParameter
    {
    }
}
