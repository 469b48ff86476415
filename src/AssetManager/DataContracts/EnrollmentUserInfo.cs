/*
 * Declares an empty class marked for runtime serialization, with no members.
 */
using System;

namespace talnerex.SPS.Contracts.AssetManager.DataContracts
{
    [Serializable]
    public class EnrollmentUserInfo
    {
    }
}
