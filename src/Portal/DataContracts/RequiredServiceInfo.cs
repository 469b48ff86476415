/*
 * A plain holder for a service's id, name and target id, with no serialization attributes.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    public class RequiredServiceInfo
    {
        public System.Guid Id { get; set; }
        public string Name { get; set; }
        public System.Guid TargetId { get; set; }
    }
}
