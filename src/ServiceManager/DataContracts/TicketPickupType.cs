namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{    
    /// <summary>
    /// Provides pickup type
    /// </summary>
    public enum TicketPickupType
    {
        /// <summary>
        /// The values equal TicketType Incident, Ticket and ServiceRequest.
        /// </summary>
        Incident = 0,
        Ticket = 5,
        ServiceRequest = 6
    }
}
