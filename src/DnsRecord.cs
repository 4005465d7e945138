/*
 * Models one DNS record for JSON exchange. Equality and hashing use only the record type and host,
 * so two records that differ in data, TTL, id or priority still compare equal. The TTL setter
 * rejects any value that is not a multiple of 60.
 */
using System;
using System.Text.Json.Serialization;

namespace Abstractions.Integrations.Domeneshop
{
	public class DnsRecord : IEquatable<DnsRecord>
	{
		public int? Id { get; set; }

		[JsonConverter(typeof(JsonStringEnumConverter))]
		public DnsRecordType Type { get; }

		public string Host { get; }
		public string Data { get; set; }

		/// <summary>
		/// Passes "@" as the host when none is given.
		/// </summary>
		public DnsRecord(DnsRecordType type, string data) : this(type, "@", data) { }

		int ttl = 3600;

		[JsonConstructor]
		public DnsRecord(DnsRecordType type, string host, string data)
		{
			Type = type;
			Host = host;
			Data = data;
		}

		public ushort? Priority { get; set; }
		public ushort? Weight { get; set; }
		public ushort? Port { get; set; }

		[JsonPropertyName("ttl")]
		public int TimeToLive
		{
			get => ttl;
			set
			{
				// For example, 300 is stored, but 90 throws and keeps the previous value.
				if (value % 60 != 0)
					throw new ArgumentOutOfRangeException(nameof(value), "Time to live must be divisible by 60, that is to say a value of whole minutes represented as seconds");
				ttl = value;
			}
		}

		public override int GetHashCode()
			=> Type.GetHashCode() ^ Host.GetHashCode();

		public override bool Equals(object obj)
			=> obj is DnsRecord other && Equals(other);

		public bool Equals(DnsRecord other)
			=> other is not null && Type == other.Type && Host == other.Host;

		public static bool operator ==(DnsRecord a, DnsRecord b)
		{
			// Two nulls count as equal; a null left side with a non-null right side is unequal.
			if (ReferenceEquals(a, b))
				return true;
			if (a is null)
				return false;
			return a.Equals(b);
		}

		public static bool operator !=(DnsRecord a, DnsRecord b)
			=> !(a == b);
	}
}
