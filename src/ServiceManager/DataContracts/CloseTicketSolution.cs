namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// class for generated Ticket text
    /// </summary>
    public class CloseTicketSolution
    {

        /// <summary>
        /// Gets or sets the ticket solution in text format
        /// optionally inserted into a template
        /// </summary>
        public string SolutionText { get; set; }

        /// <summary>
        ///  Gets or sets the ticket solution in HTML format with screenshots
        /// optionally surrounded by a common HTML template for body content
        /// </summary>
        public string SolutionHtml { get; set; }
    }
}
