/*
 * Immutable description of a registered domain as read from JSON, with snake_case names mapped and
 * its status parsed from a string.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Abstractions.Integrations.Domeneshop
{
	public record Domain(
		int Id, [property: JsonPropertyName("domain")] string Name,
		[property: JsonPropertyName("expiry_date")] DateTime ExpiryDate, [property: JsonPropertyName("registered_date")] DateTime RegisteredDate,
		bool Renew,
		string Registrant, [property: JsonConverter(typeof(JsonStringEnumConverter))] DomainStatus Status,
		IReadOnlyList<string> Nameservers,
		DomainServices Services);
}
