using System;

namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    /// <summary>
    /// Workflow service interface
    /// </summary>
    public interface IWorkflowTaskService
    {
        /// <summary>
        /// Creates the workflow task.
        /// </summary>
        /// <param name="workflowDescriptionName">Name of the workflow description.</param>
        string CreateWorkflowTask(string workflowDescriptionName);

        /// <summary>
        /// Closes workflow tasks by id, unlike ITaskService.Close, which returns ids and takes
        /// close info.
        /// </summary>
        void Close(System.Guid[] taskIds);
    }
}
