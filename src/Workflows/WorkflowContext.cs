/*
 * Workflow contexts numbered 1 to 6, with ChangeManagement apart at 10001.
 */
namespace talnerex.SPS.Contracts.Workflows
{
	public enum WorkflowContext
	{
        Approval = 1,
        Provisioning = 2,
        ServiceCatalog = 3,
        LicenseManager = 4,
        System = 5,
        Custom = 6,
        ChangeManagement = 10001
	}
}
