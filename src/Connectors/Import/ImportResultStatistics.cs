/*
 * Collection of per-target import results, with no members beyond those of Collection<T>.
 */
using System.Collections.ObjectModel;

namespace talnerex.SPS.Contracts.Connectors.Import
{
    public class ImportResultStatistics : Collection<TargetImportResult>
    {
    }
}
