/*
 * Names the DNS record kinds a record's Type can take.
 */
namespace Abstractions.Integrations.Domeneshop
{
	public enum DnsRecordType
	{
		A,
		AAAA,
		CNAME,
		ANAME,
		TLSA,
		MX,
		SRV,
		DS,
		CAA,
		NS,
		TXT
	}
}
