using System;

namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    /// <summary>
    /// Task service WSC Interface
    /// </summary>
    public interface ITaskService
    {

        /// <summary>
        /// Closes the tasks.
        /// </summary>
        /// <param name="taskIds">The task ids.</param>
        /// <param name="solution">The solution.</param>
        /// <param name="reason">The reason.</param>
        /// <param name="sendMailToUsers">if set to <c>true</c> [send mail to users].</param>
        /// <returns></returns>
        System.Guid[] Close(System.Guid[] taskIds, string solution, int reason, bool sendMailToUsers,bool disableProceedWorkflow);

        /// <summary>
        /// Closes the tasks.
        /// </summary>
        /// <param name="taskIds">The task ids.</param>
        /// <param name="info">The info.</param>
        /// <returns></returns>
        System.Guid[] Close(System.Guid[] taskIds, talnerex.SPS.Contracts.ServiceManager.DataContracts.TaskCloseInfo info);

        /// <summary>
        /// Creates the task.
        /// </summary>
        System.Guid CreateTask(talnerex.SPS.Contracts.ServiceManager.DataContracts.TaskInfo info);

		/// <summary>
		/// Returns ids only. Callers have to load details separately.
		/// </summary>
		System.Guid[] Search(talnerex.SPS.Contracts.ServiceManager.DataContracts.TaskFilter filter);
	}
}
