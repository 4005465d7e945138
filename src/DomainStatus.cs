/*
 * Names the states a domain's Status can report, including restorable deletion.
 */
namespace Abstractions.Integrations.Domeneshop
{
	public enum DomainStatus
	{
		Active,
		Expired,
		Deactivated,
		PendingDeleteRestorable
	}
}
