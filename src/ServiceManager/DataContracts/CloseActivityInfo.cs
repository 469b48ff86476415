using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// class for holding all data for closing a SPS Activity
    /// </summary>
    [Serializable]
    public class CloseActivityInfo
    {
        /// <summary>
        /// field for the solution text of the SPS Activity to close
        /// </summary>
        public string TicketSolution;
        /// <summary>
        /// field for HTML solution of SPS Activity in case of a solution for this ticket must contain screenshots or other HTML formatted content
        /// </summary>
        public string TicketSolutionHtml;
        /// <summary>
        /// SPS Activity close info for this SPS Activity
        /// </summary>
        public TicketCloseInfo CloseInfo;
        /// <summary>
        /// flag whether this ticket solution should be used as a KBArticle
        /// </summary>
        public bool CreateKBArticle;
        /// <summary>
        /// Category ID of the category to set for service of new KBArticles
        /// </summary>
        public Guid CategoryId;
        /// <summary>
        /// array of User IDs of non-system users to inform (optional)
        /// </summary>
        public Guid[] InformFurtherUsers;
        /// <summary>
        /// the referenced knowledgebase articleId to be overwritten
        /// </summary>
        public Guid KBArticleId { get; set; }
        /// <summary>
        /// Object Id of the referenced knowledgebase article to be overwritten
        /// </summary>
        public Guid KBArticleObjectId { get; set; }
        /// <summary>
        /// flag whether attachments should be copied from knowledgebase article
        /// </summary>
        public bool CopyAttachmentsFromKBArticle { get; set; }
        /// <summary>
        /// array of Ticket Type IDs to look for Tickets to close additionally
        /// </summary>
        public Guid[] TicketTypeIds { get; set; }
        /// <summary>
        /// array of Ticket Object IDs of Tickets to close additionally possibly overwriting the closing reason
        /// </summary>
        public Guid[] TicketObjectIds { get; set; }
        /// <summary>
        /// array of ID's from AttachmentUploadDialog
        /// </summary>
        public Guid[] AttachmentIds { get; set; }
        /// <summary>
        /// folder attachments will be downloaded to
        /// </summary>
        public string AttachmentFolder { get; set; }
        /// <summary>
        /// ObjectIDs of related problems to be closed
        /// </summary>
        public Guid[] RelatedProblemsObjectId = new Guid[0];
        /// <summary>
        /// ObjectIDs of related incidents to be closed
        /// </summary>
        public Guid[] RelatedIncidentsObjectId = new Guid[0];
        /// <summary>
        /// ObjectIDs of related changes to be closed
        /// </summary>
        public Guid[] RelatedChangesObjectId = new Guid[0];
        /// <summary>
        /// the wizard ID for Incidents - close dialog wizard pages
        /// </summary>
        public Guid WizardPageIncidentsId = new Guid("5ece3d6c-8c28-e011-49a2-00261890e11f");
        /// <summary>
        /// the wizard ID for Problem - close dialog wizard pages
        /// </summary>
        public Guid WizardPageProblemsId = new Guid("56d3e4cd-2476-e011-48b3-6cf049029195");
        /// <summary>
        /// the wizard ID for Change - close dialog wizard pages
        /// </summary>
        public Guid WizardPageChangesId = new Guid("A10796ED-9A7B-E011-99B0-6CF049029195");
        /// <summary>
        /// the wizard ID for Activity - close dialog wizard pages
        /// </summary>
        public Guid WizardPageActivitiesId = new Guid("4748a65e-35b3-45e3-aa62-331d58ac6150");
        /// <summary>
        /// the wizard ID for approvals and tasks - close dialog wizard pages
        /// </summary>
        public Guid WizardPageApprovalsAndTasksId = new Guid("ecbdaec9-b734-e211-9694-00248cfe5192");
        /// <summary>
        /// the wizard ID for Task - close dialog wizard pages
        /// </summary>
        public Guid WizardPageTaskId = new Guid("4be27897-c03f-e211-c5a8-c86000c4a56a");
    }
}
