/*
 * Unit tests that fix how domain listings and DNS records map to and from JSON, how a record's TTL
 * is checked, and how records and result types compare. Each test builds its input inline and
 * asserts on the deserialized or constructed objects; the only state they share is the static
 * options instance.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;

namespace Abstractions.Integrations.Domeneshop.Tests
{
	public class RecordTests
	{
		/// <summary>
		/// Web defaults give camelCase property names and case-insensitive matching on read.
		/// </summary>
		static readonly JsonSerializerOptions Web = new JsonSerializerOptions(JsonSerializerDefaults.Web);

		[Fact]
		public void ReadsDomainListing()
		{
			// The listing mixes snake_case keys with a camelCase enum string, and both must land
			// on the Pascal-named properties and members.
			var json = "[{\"id\":1,\"domain\":\"a.no\",\"expiry_date\":\"2027-08-24\",\"status\":\"pendingDeleteRestorable\",\"nameservers\":[\"ns.a.no\"],\"services\":{\"dns\":true,\"webhotel\":\"webhotel10\"}}]";
			var domain = JsonSerializer.Deserialize<List<Domain>>(json, Web)[0];
			Assert.Equal("a.no", domain.Name);
			Assert.Equal(new DateTime(2027, 8, 24), domain.ExpiryDate);
			Assert.Equal(DomainStatus.PendingDeleteRestorable, domain.Status);
			Assert.Equal(new[] { "ns.a.no" }, domain.Nameservers);
			Assert.Equal(WebhotelType.Webhotel10, domain.Services.Webhotel);
		}

		[Fact]
		public void ReadsAndWritesDnsRecords()
		{
			var json = "[{\"id\":2,\"host\":\"mail\",\"ttl\":600,\"type\":\"MX\",\"data\":\"mx.a.no\",\"priority\":10}]";
			var record = JsonSerializer.Deserialize<DnsRecord[]>(json, Web)[0];
			Assert.Equal((DnsRecordType.MX, "mail", "mx.a.no", 600, (ushort?)10), (record.Type, record.Host, record.Data, record.TimeToLive, record.Priority));
			// The assertions expect a record built from type and data alone to serialize with host
			// "@" and ttl 3600.
			var written = JsonSerializer.Serialize(new DnsRecord(DnsRecordType.TXT, "v=spf1"), Web);
			Assert.Contains("\"type\":\"TXT\",\"host\":\"@\"", written);
			Assert.Contains("\"ttl\":3600", written);
		}

		[Fact]
		public void TimeToLiveTakesWholeMinutesOnly()
		{
			var record = new DnsRecord(DnsRecordType.A, "192.0.2.1");
			// 90 seconds is not a whole minute, so both the setter and JSON reading must reject
			// it, while 120 is accepted.
			Assert.Throws<ArgumentOutOfRangeException>(() => record.TimeToLive = 90);
			Assert.Throws<ArgumentOutOfRangeException>(() => JsonSerializer.Deserialize<DnsRecord>("{\"type\":\"A\",\"host\":\"@\",\"data\":\"x\",\"ttl\":90}", Web));
			record.TimeToLive = 120;
			Assert.Equal(120, record.TimeToLive);
		}

		[Fact]
		public void RecordsAreTheSameByTypeAndHost()
		{
			var a = new DnsRecord(DnsRecordType.A, "www", "192.0.2.1");
			var b = new DnsRecord(DnsRecordType.A, "www", "192.0.2.2");
			// These two differ only in data, yet they are equal and collapse to one set entry, so
			// hashing must agree with equality on type and host.
			Assert.True(a == b);
			Assert.Single(new HashSet<DnsRecord> { a, b });
			Assert.True(a != new DnsRecord(DnsRecordType.AAAA, "www", "::1"));
			Assert.True(a != new DnsRecord(DnsRecordType.A, "@", "192.0.2.1"));
			// Null is tested on each side, because a user-defined == operator sees null in either
			// operand.
			Assert.False(a == null);
			Assert.False(null == a);
		}

		[Fact]
		public void ResultsCompareByValue()
		{
			Assert.Equal(new ObjectId(7), JsonSerializer.Deserialize<ObjectId>("{\"id\":7}", Web));
			var error = new Exception("nochg");
			// Both sides share one Error instance, and the next assertion shows that Error takes
			// part in equality.
			Assert.Equal(new DynDnsRespose(false) { Error = error }, new DynDnsRespose(false) { Error = error });
			Assert.NotEqual(new DynDnsRespose(false) { Error = error }, new DynDnsRespose(false));
		}
	}
}
