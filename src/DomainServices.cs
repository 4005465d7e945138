/*
 * Service flags for a domain, with the webhotel kind parsed from its string name.
 */
using System.Text.Json.Serialization;

namespace Abstractions.Integrations.Domeneshop
{
	public record DomainServices(bool Registrar, bool Dns, bool Email, [property: JsonConverter(typeof(JsonStringEnumConverter))] WebhotelType Webhotel);
}
