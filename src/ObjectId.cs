/*
 * Wraps a single integer id and compares by value because it is a record.
 */
namespace Abstractions.Integrations.Domeneshop
{
	public record ObjectId(int Id);
}
