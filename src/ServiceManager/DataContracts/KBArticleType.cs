/// <summary>
/// The type of knowledge base article.
/// </summary>
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{    
    public enum KBArticleType
    {
        HowTo = 1,
        Troubleshooting = 2,
        TopSupport = 3,
        ApplicationCompatibility = 4,
        SetupNote = 5,
        MiscellaneousIssues = 6,
        Configuration = 7,
        FAQ = 8,
        Manual = 9,
        TechnicalNote = 10,
        Tutorial = 11,
        Workaround = 12,
        /// <summary>
        /// Holds 0, so it is the value of an unset field, although it is declared after the members
        /// numbered 1 to 12.
        /// </summary>
        General = 0,       
    }
}
